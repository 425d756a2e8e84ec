/*
 * Represents one resource-monitor reading, made of a measurement kind, a name and a 64-bit value,
 * and converts it to and from JSON. The kind is sent as an integer, so Encode and Decode depend on
 * the enum's numeric values.
 */
using LightJson;
using System;

namespace Com.Jalsarix.XerusKvm.Idl.res_mon
{
    public class Entry : ICloneable
    {

        /// <summary>
        /// Values follow declaration order, from GLOBAL_CPU_USAGE = 0 to PROC_COUNT = 9. Inserting
        /// or reordering members changes what each JSON integer means.
        /// </summary>
        public enum Type
        {
            GLOBAL_CPU_USAGE,
            GLOBAL_FREE_MEM,
            GLOBAL_PROC_COUNT,
            FS_FREE_SPACE,
            FS_FREE_INODES,
            PROC_CPU_USAGE,
            PROC_VM_SIZE,
            PROC_FREE_FILE_DESC,
            PROC_LIFE_TIME,
            PROC_COUNT,
        }


        public Entry.Type type = Entry.Type.GLOBAL_CPU_USAGE;
        public string name = "";
        public long value = 0L;


        public Entry()
        {
        }


        public Object Clone()
        {
            Object target = new Entry
            {
                type = type,
                name = name,
                value = value,
            };

            return target;
        }


        public JsonObject Encode()
        {
            JsonObject json = new JsonObject();

            json["type"] = (int)this.type;
            json["name"] = this.name;
            json["value"] = this.value;

            return json;
        }


        /// <summary>
        /// A number outside 0..9 still casts to Entry.Type without error, because C# enum casts are
        /// not checked against the defined members.
        /// </summary>
        public static Entry Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new Entry
            {
                type = (Entry.Type)(int)json["type"],
                name = (string)json["name"],
                value = (long)json["value"],
            };
        }

    }
}
