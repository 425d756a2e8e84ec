/*
 * Holds a snapshot of scripting limits and current usage as nine integer fields, and moves it
 * between objects and JSON. Decode builds an instance from a JSON object, Encode writes the same
 * nine keys back, and Clone copies every field into a new instance. All three must list the same
 * fields, because a field added to one and not the others is silently lost on copy or transfer.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.luaservice
{
    public class Environment : System.ICloneable 
    { 
        public Environment()
        {
        }
    
        /// <summary>
        /// Copies all nine fields by value; each is an int, so the copy shares no state with the
        /// original and either one may be changed freely.
        /// </summary>
        public Object Clone()
        {
            return new Environment {
                maxMemoryPerScript = this.maxMemoryPerScript,
                maxAmountOfScripts = this.maxAmountOfScripts,
                amountOfScripts = this.amountOfScripts,
                maxScriptSize = this.maxScriptSize,
                maxAllScriptSize = this.maxAllScriptSize,
                allScriptSize = this.allScriptSize,
                outputBufferSize = this.outputBufferSize,
                restartInterval = this.restartInterval,
                autoStartDelay = this.autoStartDelay
            };
        }
        
        /// <summary>
        /// Reads each key by the exact name Encode writes and converts it to int with LightJson's
        /// explicit conversion, so an object produced by Encode decodes back to equal field values.
        /// </summary>
        public static Com.Jalsarix.Idl.luaservice.Environment Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            return new Com.Jalsarix.Idl.luaservice.Environment {
                maxMemoryPerScript = (int) json["maxMemoryPerScript"],
                maxAmountOfScripts = (int) json["maxAmountOfScripts"],
                amountOfScripts = (int) json["amountOfScripts"],
                maxScriptSize = (int) json["maxScriptSize"],
                maxAllScriptSize = (int) json["maxAllScriptSize"],
                allScriptSize = (int) json["allScriptSize"],
                outputBufferSize = (int) json["outputBufferSize"],
                restartInterval = (int) json["restartInterval"],
                autoStartDelay = (int) json["autoStartDelay"]
            };
        }
        
        /// <summary>
        /// Builds a fresh object with one number per field, keyed by the field name; for example,
        /// an autoStartDelay of 0 is written as the number 0, which the field's own comment treats
        /// as auto start disabled.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject _out_ = new LightJson.JsonObject();
            _out_["maxMemoryPerScript"] = maxMemoryPerScript;
            _out_["maxAmountOfScripts"] = maxAmountOfScripts;
            _out_["amountOfScripts"] = amountOfScripts;
            _out_["maxScriptSize"] = maxScriptSize;
            _out_["maxAllScriptSize"] = maxAllScriptSize;
            _out_["allScriptSize"] = allScriptSize;
            _out_["outputBufferSize"] = outputBufferSize;
            _out_["restartInterval"] = restartInterval;
            _out_["autoStartDelay"] = autoStartDelay;
            return _out_;
        }

        //
        // Integer represents the byte size of the memory
        // allocated per script environment.
        //
        public int maxMemoryPerScript = 0;
    
        //
        // Integer represents the maximum amount of scripts
        //
        public int maxAmountOfScripts = 0;
    
        //
        // Integer represents the amount of all scripts
        //
        public int amountOfScripts = 0;
    
        //
        // Integer represents the maximum byte size of a single script
        //
        public int maxScriptSize = 0;
    
        //
        // Integer represents the maximum byte size sum of all scripts
        //
        public int maxAllScriptSize = 0;
    
        //
        // Integer represents the byte size sum of all scripts
        //
        public int allScriptSize = 0;
    
        /// <summary>
        /// Copied, encoded and decoded the same way as the other eight fields, and defaults to 0.
        /// </summary>
        public int outputBufferSize = 0;
    
        //
        // Integer represents the restart interval in seconds
        //
        public int restartInterval = 0;
    
        //
        // Integer represents the auto start delay in seconds
        //
        // Zero indicates auto start is disabled.
        //
        public int autoStartDelay = 0;
    }
}
