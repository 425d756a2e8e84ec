/// <reference path="UpdateHistoryStatus.cs"/>
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.firmware {
///  Firmware upgrade history entry.
///  @param oldVersion  old firmware version before update.
///  @param platform  platform this upgrade was applied to.
///  @param imageMD5  MD5 fingerprint of image.
///  @param status  status.
///  @param details  additional details, for example, error message.
///  @ver 2.0.0
public class UpdateHistoryEntry_2_0_0 : ICloneable {
    /// <summary>
    /// Defaults to DateTime(0), tick zero with an unspecified Kind, until Decode sets a real time.
    /// </summary>
    public System.DateTime timestamp = new System.DateTime(0);
    public String oldVersion = "";
    public String imageVersion = "";
    public String product = "";
    public String platform = "";
    public String imageMD5 = "";
    /// <summary>
    /// Defaults to SUCCESSFUL until Decode overwrites it with the status sent by the server.
    /// </summary>
    public Idl.firmware.UpdateHistoryStatus status = UpdateHistoryStatus.SUCCESSFUL;
    public String details = "";
    public UpdateHistoryEntry_2_0_0() {
    }

    /// <summary>
    /// Field-by-field copy; every field is a string, a DateTime or an enum, so the copy shares no
    /// mutable state.
    /// </summary>
    public object Clone() {
        return new UpdateHistoryEntry_2_0_0() {
            timestamp = timestamp,
            oldVersion = oldVersion,
            imageVersion = imageVersion,
            product = product,
            platform = platform,
            imageMD5 = imageMD5,
            status = status,
            details = details,
        };
    }

    public JsonObject Encode() {
        // The timestamp goes out as whole seconds since the Unix epoch in UTC: converted to UTC,
        // minus the epoch ticks, then integer-divided by TicksPerSecond (10,000,000), which
        // truncates; 00:00:01.5 UTC on the epoch day gives 15,000,000 / 10,000,000 = 1.
        return new JsonObject() {
            {"timestamp", (double) ((timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond) },
            {"oldVersion", oldVersion },
            {"imageVersion", imageVersion },
            {"product", product },
            {"platform", platform },
            {"imageMD5", imageMD5 },
            {"status", (double) ((int) status)},
            {"details", details },
        };
    }

    /// <summary>
    /// Reverses Encode: seconds times TicksPerSecond plus the epoch ticks as a UTC time, then
    /// converted to local time, so a value of 1 becomes 00:00:01 UTC shown in local time;
    /// sub-second parts lost in Encode do not come back.
    /// </summary>
    public static UpdateHistoryEntry_2_0_0 Decode(JsonObject json, Agent agent) {
        return new UpdateHistoryEntry_2_0_0() {
            timestamp = (new System.DateTime((long) json["timestamp"] * TimeSpan.TicksPerSecond + new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc)).ToLocalTime(),
            oldVersion = (String) json["oldVersion"],
            imageVersion = (String) json["imageVersion"],
            product = (String) json["product"],
            platform = (String) json["platform"],
            imageMD5 = (String) json["imageMD5"],
            status = (Idl.firmware.UpdateHistoryStatus) ((int) json["status"]),
            details = (String) json["details"],
        };
    }
}// Com.Jalsarix.XerusKvm.Idl.firmware.UpdateHistoryEntry_2_0_0

} // Com.Jalsarix.XerusKvm.Idl.firmware
