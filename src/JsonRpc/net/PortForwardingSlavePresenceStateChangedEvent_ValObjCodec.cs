/*
 * Maps a port-forwarding peer presence event to and from JSON as one boolean key, slavePresent.
 * Register adds this converter to the shared codec table under the event's type info. Encoding and
 * decoding both let the Event base codec handle the shared event fields first, then write or read
 * this single flag.
 */
using System;
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class PortForwardingSlavePresenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public PortForwardingSlavePresenceStateChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.PortForwardingSlavePresenceStateChangedEvent.typeInfo,
                            new PortForwardingSlavePresenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.PortForwardingSlavePresenceStateChangedEvent value = (Com.Jalsarix.Idl.net.PortForwardingSlavePresenceStateChangedEvent)vo;
            json["slavePresent"] = (JsonValue)value.slavePresent;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.PortForwardingSlavePresenceStateChangedEvent value;
            // With a null vo a new event is built; otherwise the given object is reused and filled
            // in place, so it must already be this event type.
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.PortForwardingSlavePresenceStateChangedEvent();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.PortForwardingSlavePresenceStateChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.slavePresent = (Boolean) json["slavePresent"];
            return value;
        }
    }
}
