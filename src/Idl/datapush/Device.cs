/*
 * Names the device a sensor belongs to by its type, label and power line, and maps it to and from
 * a JSON object in which both enums appear as plain integers.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

#pragma warning disable 0108 // name hiding
namespace Com.Jalsarix.Idl.datapush
{
    public class Device
        : ICloneable
    {
        /// <summary>
        /// These defaults, INLET, an empty label and L1, are what a Device holds before anything is
        /// assigned or decoded.
        /// </summary>
        public DeviceType type = DeviceType.INLET;
        public String label = "";
        public PowerLine line = PowerLine.L1;

        #region ICloneable members

        public Device()
        {}

        public Object Clone()
        {
            Device copy = new Device();
            copy.type = this.type;
            copy.label = this.label;
            copy.line = this.line;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["type"] = (Int32)type;
            json["label"] = label;
            json["line"] = (Int32)line;

            return json;
        }

        //static decode function for struct
        public static Device Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            Device newStruct = new Device();
            // The integer is cast back without a range check, so a number such as 20 decodes to a
            // DeviceType value with no named member instead of failing.
            newStruct.type = (DeviceType)(Int32)json["type"];
            newStruct.label = (String)json["label"];
            newStruct.line = (PowerLine)(Int32)json["line"];
            return newStruct;
        }

        #endregion ICloneable members

    }
}
#pragma warning restore 0108
