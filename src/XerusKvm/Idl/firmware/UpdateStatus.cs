/// <reference path="ImageState.cs"/>
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.firmware {
///  Structure holding information about currently running update.
///  @param state  state.
///  @param elapsed  elapsed time since update start, in seconds.
///  @param estimated  estimated time of completition, in seconds.
///  @param error_message  context-sensitive error message.
///  @ver 2.0.0
public class UpdateStatus : ICloneable {
    /// <summary>
    /// State sent as a free string rather than an enum value, so callers compare it as text.
    /// </summary>
    public String state = "";
    public int elapsed = 0;
    public int estimated = 0;
    public String error_message = "";
    public UpdateStatus() {
    }

    public object Clone() {
        return new UpdateStatus() {
            state = state,
            elapsed = elapsed,
            estimated = estimated,
            error_message = error_message,
        };
    }

    /// <summary>
    /// The ints are widened to double because the JSON value is built from a double here; Decode
    /// casts them back to int.
    /// </summary>
    public JsonObject Encode() {
        return new JsonObject() {
            {"state", state },
            {"elapsed", (double) elapsed},
            {"estimated", (double) estimated},
            {"error_message", error_message },
        };
    }

    /// <summary>
    /// Reads each key and casts it to the field's type; the agent argument is not used.
    /// </summary>
    public static UpdateStatus Decode(JsonObject json, Agent agent) {
        return new UpdateStatus() {
            state = (String) json["state"],
            elapsed = (int) json["elapsed"],
            estimated = (int) json["estimated"],
            error_message = (String) json["error_message"],
        };
    }
}// Com.Jalsarix.XerusKvm.Idl.firmware.UpdateStatus

} // Com.Jalsarix.XerusKvm.Idl.firmware
