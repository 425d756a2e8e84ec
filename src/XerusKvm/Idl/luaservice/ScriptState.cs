//
// THIS FILE IS MACHINE-GENERATED. YOU MIGHT LOSE YOUR CHANGES IF YOU MODIFY IT.
//

using System;
using JsonRpc = Com.Jalsarix.XerusKvm.JsonRpc;
using Agent = Com.Jalsarix.XerusKvm.JsonRpc.Agent;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.luaservice {
    /// <summary>
    /// Plain data structure for a script's run state. It is copied, encoded to JSON and decoded
    /// from JSON by value, and it makes no remote calls.
    /// </summary>
    public class ScriptState : System.ICloneable {

        /// <summary>
        /// describes the execution state of a Lua-script.
        /// </summary>
        public enum ExecState {
            STAT_NEW = 0, // Lua Script was created but didn't start the execution phase.
            STAT_RUNNING = 1, // Lua Script is running
            STAT_TERMINATED = 2, // Lua Script terminated normally
            STAT_RESTARTING = 3, // Lua Script is marked for restart (LuaProcess is crashed / killed by a signal).
        }

        /// <summary>
        /// Defines how the Lua-process terminated.
        /// </summary>
        public enum ExitType {
            EXIT_CODE = 0, // Exit via os.exit()
            SIGNAL = 1, // Process exited via a signal (e.g. killed by OOM)
        }

        /// <summary>
        /// Together with the following defaults, a new instance describes a script that has been
        /// created but not started.
        /// </summary>
        public ExecState execState = ExecState.STAT_NEW;

        public ExitType exitType = ExitType.EXIT_CODE;

        public int exitStatus = 0;

        public ScriptState() {
        }

        /// <summary>
        /// All three fields are value types, so the clone is fully independent.
        /// </summary>
        public object Clone() {
            object other = new ScriptState() {
                execState = this.execState, 
                exitType = this.exitType, 
                exitStatus = this.exitStatus, 
            };
            return other;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            // Enums are written as their underlying integers. For example, STAT_RESTARTING is sent
            // as 3 and SIGNAL as 1.
            json[@"execState"] = (double)(int)this.execState;
            json[@"exitType"] = (double)(int)this.exitType;
            json[@"exitStatus"] = (double)this.exitStatus;
            return json;
        }

        public static ScriptState Decode(LightJson.JsonObject json, Agent agent) {
            ScriptState obj = new ScriptState();
            // Casting an int to an enum does no range check. An unexpected number such as 7 is
            // stored as (ExecState)7, which matches no named member. Compare against the named
            // values rather than assuming one of the four.
            obj.execState = (ExecState)(int)json[@"execState"];
            obj.exitType = (ExitType)(int)json[@"exitType"];
            obj.exitStatus = (int)json[@"exitStatus"];
            return obj;
        }

    }
}
