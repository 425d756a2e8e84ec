// Written for the SDK: usb.Usb:1.0.4, with the types that its codec reads.
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl._event;

namespace Com.Jalsarix.XerusKvm.Idl.usb
{
    public class Usb_1_0_4 : ObjectProxy
    {
        public static new readonly TypeInfo typeInfo = new TypeInfo("usb.Usb:1.0.4", null);

        public Usb_1_0_4(Agent agent, string rid) : base(agent, rid, typeInfo)
        {
        }

        // No file lists the fields of these settings: they keep the JSON object they were decoded from,
        // so that Encode gives back what the device sent.
        public class Settings
        {
            public JsonObject fields = new JsonObject();

            public JsonObject Encode() { return fields; }

            public static Settings Decode(JsonObject json, Agent agent) { return new Settings { fields = json }; }
        }

        public class SettingsChangedEvent : UserEvent
        {
            public static new readonly TypeInfo typeInfo = new TypeInfo("usb.Usb_1_0_4.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);
            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();
        }
    }
}
