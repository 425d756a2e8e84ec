/*
 * Defines KeyValue, a string key paired with a string value, which the configuration proxy sends
 * in setValues; Encode writes {"key":...,"value":...}, Decode reads those keys back, and Clone
 * copies both strings.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.cfg
{
public class KeyValue : ICloneable
{
   public string key = "";
   public string value = "";


   public KeyValue()
   {}

   //
   // ICloneable methods
   //
   public object Clone()
   {
       KeyValue _cloneRet_ = new KeyValue ();
       _cloneRet_.key = this.key;
       _cloneRet_.value = this.value;
       return _cloneRet_;
   }

    //
    // Codec methods
    //
    public JsonObject Encode()
    {
        return new JsonObject
        {
            { "key", key },
            { "value", value }
        };
    }

    static public KeyValue Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
    {
        return new KeyValue
        {
            key = (string) json["key"],
            value = (string) json["value"]
        };
    }

}

}
