/*
 * Carries one resource-monitoring reading: its kind, a name and a 64-bit value. The kind crosses
 * the wire as the enum's integer position, so the sender and receiver must declare the members in
 * the same order.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.res_mon {
    public class Entry : System.ICloneable {
        /// <summary>
        /// Members take positions 0 to 9 in declaration order. For example, FS_FREE_SPACE is 3.
        /// Reordering or inserting members changes what the numbers already in use mean.
        /// </summary>
        public enum Type { GLOBAL_CPU_USAGE, GLOBAL_FREE_MEM, GLOBAL_PROC_COUNT, FS_FREE_SPACE, FS_FREE_INODES, PROC_CPU_USAGE, PROC_VM_SIZE, PROC_FREE_FILE_DESC, PROC_LIFE_TIME, PROC_COUNT }
        public Type type = Type.GLOBAL_CPU_USAGE;    
        public string name = "";                     
        public long value = 0L;                      

        public Entry() {
        }

        public object Clone() {
            return new Entry() {
                type = type,
                name = name,
                value = value,
            };
        }

        public JsonObject Encode() {
            return new JsonObject() {
                ["type"] = (int)type,
                ["name"] = name,
                ["value"] = value,
            };
        }

        public static Entry Decode(JsonObject json, Agent agent) {
            return new Entry() {
                type = (Type) (int) json["type"],
                name = (string) json["name"],
                value = (long) json["value"],
            };
        }
    }
}
