/*
 * Holds an interface's mode and whether wireless is supported, and converts it to and from a JSON
 * object with the keys mode and wirelessSupported.
 */
namespace Com.Jalsarix.Idl.net {
    public class InterfaceState : System.ICloneable {
        public InterfaceMode mode = InterfaceMode.IF_MODE_WIRED;
        public bool wirelessSupported = false;
        public InterfaceState() {}
        public object Clone() {
            // Both fields are value types, so the copy does not depend on the original.
            object _clone = new Com.Jalsarix.Idl.net.InterfaceState() { mode = this.mode,wirelessSupported = this.wirelessSupported };
            return _clone;
        }
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject() {{"mode",(LightJson.JsonValue)((int)this.mode)},{"wirelessSupported",(LightJson.JsonValue)(this.wirelessSupported)}};
        }
        public static Com.Jalsarix.Idl.net.InterfaceState Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            // The mode is cast back from its integer, which C# does not check against the defined
            // enum members.
            return new Com.Jalsarix.Idl.net.InterfaceState() { mode = (Com.Jalsarix.Idl.net.InterfaceMode)((int)json["mode"]),wirelessSupported = (bool)json["wirelessSupported"] };
        }
    }
}
