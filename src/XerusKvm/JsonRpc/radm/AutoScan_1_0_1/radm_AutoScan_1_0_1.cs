/*
 * Encodes and decodes auto-scan notifications: a settings change that carries both the old and the
 * new settings, and a network share status change that carries a status code, a server name and a
 * failure text. The settings codec extends the user event codec and the status codec extends the
 * plain event codec. Each writes its base fields first and registers one instance under its
 * event's type info.
 */
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan_1_0_1 {
    public class SettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.AutoScan_1_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.AutoScan_1_0_1.SettingsChangedEvent _vo = (Idl.radm.AutoScan_1_0_1.SettingsChangedEvent)vo;
            // Both snapshots are encoded in full under separate keys, without null checks.
            json["oldSettings"] = _vo.oldSettings.Encode();
            json["newSettings"] = _vo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            Idl.radm.AutoScan_1_0_1.SettingsChangedEvent _vo;
            if (vo == null) {
                _vo = new Idl.radm.AutoScan_1_0_1.SettingsChangedEvent();
            } else {
                _vo = (Idl.radm.AutoScan_1_0_1.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each snapshot is decoded independently by the same Settings decoder; the keys must
            // stay paired with the encoder's, or the old and new values swap.
            _vo.oldSettings = Idl.radm.AutoScan_1_0_1.Settings.Decode((JsonObject)json["oldSettings"], agent);
            _vo.newSettings = Idl.radm.AutoScan_1_0_1.Settings.Decode((JsonObject)json["newSettings"], agent);
            return _vo;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan_1_0_1 {
    public class NfsStatusChangedEvent_ValObjCodec : idl.Event_ValObjCodec {

        public NfsStatusChangedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.AutoScan_1_0_1.NfsStatusChangedEvent.typeInfo, new NfsStatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.AutoScan_1_0_1.NfsStatusChangedEvent _vo = (Idl.radm.AutoScan_1_0_1.NfsStatusChangedEvent)vo;
            // The status enum goes out as its integer value, so the numbering of NfsStatus is part
            // of the wire format.
            json["newStatus"] = (int)_vo.newStatus;
            json["nfsServer"] = _vo.nfsServer;
            json["failureMessage"] = _vo.failureMessage;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            Idl.radm.AutoScan_1_0_1.NfsStatusChangedEvent _vo;
            if(vo == null) {
                _vo = new Idl.radm.AutoScan_1_0_1.NfsStatusChangedEvent();
            } else {
                _vo = (Idl.radm.AutoScan_1_0_1.NfsStatusChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // The JsonValue is cast to int first because there is no direct conversion to the
            // enum; an integer outside the defined members still converts without error.
            _vo.newStatus = (Idl.radm.AutoScan_1_0_1.NfsStatus)(int)json["newStatus"];
            _vo.nfsServer = (string)json["nfsServer"];
            _vo.failureMessage = (string)json["failureMessage"];
            return _vo;
        }
    }
}
