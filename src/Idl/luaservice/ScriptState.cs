/*
 * Records a script's execution state, how it exited and its exit status, and maps these to and
 * from JSON. The two enums are sent as their numeric values, so the order of their members is part
 * of the wire format.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.luaservice
{
    public class ScriptState : ICloneable
    {
        public enum ExecState
        {
            STAT_NEW,    
            STAT_RUNNING,    
            STAT_TERMINATED,    
            STAT_RESTARTING   
        }
        public ExecState execState = ExecState.STAT_NEW;
        public enum ExitType
        {
            EXIT_CODE,    
            SIGNAL   
        }
        public ExitType exitType = ExitType.EXIT_CODE;
        public int exitStatus = 0;
        
        public object Clone()
        {
            return new ScriptState()
            {
                execState = this.execState,
                exitType = this.exitType,
                exitStatus = this.exitStatus
            };
        }
        
        public JsonObject Encode()
        {
            // Enums are written as doubles; for example, STAT_TERMINATED becomes 2.
            return new JsonObject()
            {
                ["execState"] = (double)this.execState,
                ["exitType"] = (double)this.exitType,
                ["exitStatus"] = this.exitStatus
            };
        }
        
        public static ScriptState Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            // Numbers are read back through int and then cast to the enum, so 3 gives
            // STAT_RESTARTING. The agent argument is not used here.
            return new ScriptState()
            {
                execState = (ExecState)((int)json["execState"]),
                exitType = (ExitType)((int)json["exitType"]),
                exitStatus = (int)json["exitStatus"]
            };
        }
    };
}
