/*
 * Codecs for outlet port events: power state changes, power operations and changes of the
 * associated access port. Each Register binds a codec instance to the event's typeInfo. Encode and
 * decode call the base codec first, then handle their own members. Enums travel as integers, and
 * port references travel as encoded object proxies.
 */
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.OutletPort
{
    /// <summary>
    /// Adds the previous and the new PowerState to the UserEvent base fields.
    /// </summary>
    public class PowerStateChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.OutletPort.PowerStateChangedEvent.typeInfo, new PowerStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.radm.OutletPort.PowerStateChangedEvent targetVal = (Idl.radm.OutletPort.PowerStateChangedEvent)vo;

            // Both states are stored as integers, so a change from state 0 to state 1 becomes
            // "oldState":0,"newState":1.
            json["oldState"] = (int)targetVal.oldState;
            json["newState"] = (int)targetVal.newState;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.OutletPort.PowerStateChangedEvent result;
            if (vo == null)
            {
                result = new Idl.radm.OutletPort.PowerStateChangedEvent();
            }
            else
            {
                result = (Idl.radm.OutletPort.PowerStateChangedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // The integers are cast straight back to PowerState without a range check.
            result.oldState = (Idl.radm.OutletPort.PowerState)(int)json["oldState"];
            result.newState = (Idl.radm.OutletPort.PowerState)(int)json["newState"];
            return result;
        }
    }

    /// <summary>
    /// Unlike its neighbours, this codec extends the plain Event codec rather than UserEvent.
    /// </summary>
    public class AssociatedAccessPortChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.OutletPort.AssociatedAccessPortChangedEvent.typeInfo, new AssociatedAccessPortChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.radm.OutletPort.AssociatedAccessPortChangedEvent targetVal = (Idl.radm.OutletPort.AssociatedAccessPortChangedEvent)vo;

            // A missing port is written as JSON null instead of calling Encode, so either side may
            // be absent.
            json["oldAssociatedPort"] = (targetVal.oldAssociatedPort != null) ? targetVal.oldAssociatedPort.Encode() : JsonValue.Null;
            json["newAssociatedPort"] = (targetVal.newAssociatedPort != null) ? targetVal.newAssociatedPort.Encode() : JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.OutletPort.AssociatedAccessPortChangedEvent result;
            if (vo == null)
            {
                result = new Idl.radm.OutletPort.AssociatedAccessPortChangedEvent();
            }
            else
            {
                result = (Idl.radm.OutletPort.AssociatedAccessPortChangedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // Each reference is decoded as an object proxy with the agent, then cast to BasePort
            // by StaticCast.
            result.oldAssociatedPort = Idl.radm.BasePort.StaticCast(ObjectProxy.Decode(json["oldAssociatedPort"].AsJsonObject, agent));
            result.newAssociatedPort = Idl.radm.BasePort.StaticCast(ObjectProxy.Decode(json["newAssociatedPort"].AsJsonObject, agent));
            return result;
        }
    }

    /// <summary>
    /// Records which PowerOperation was requested, stored as an integer under "op".
    /// </summary>
    public class PowerOperationEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.OutletPort.PowerOperationEvent.typeInfo, new PowerOperationEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.radm.OutletPort.PowerOperationEvent targetVal = (Idl.radm.OutletPort.PowerOperationEvent)vo;

            json["op"] = (int)targetVal.op;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.OutletPort.PowerOperationEvent result;
            if (vo == null)
            {
                result = new Idl.radm.OutletPort.PowerOperationEvent();
            }
            else
            {
                result = (Idl.radm.OutletPort.PowerOperationEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // The integer is cast back to PowerOperation, so both sides must number the operations
            // the same way.
            result.op = (Idl.radm.PowerOperation)(int)json["op"];
            return result;
        }
    }
}
