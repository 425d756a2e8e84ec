/*
 * Codecs that turn network event value objects (link state, expansion unit presence, interface
 * info, common info and Ethernet failover) to and from JSON objects. Each class has a static
 * Register that hands an instance to ValueObjectCodec under the event's typeInfo. EncodeValObj and
 * DecodeValObj always call the Event base codec first, so the base fields and the subclass fields
 * share one JSON object. Decoding fills the value object it is given, or a new one when none is
 * passed, and returns it.
 */
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    /// <summary>
    /// Adds the interface name, label, type and operational state to the Event base fields.
    /// </summary>
    public class LinkStateChangedEvent_2_0_0_ValObjCodec : idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.net.LinkStateChangedEvent_2_0_0.typeInfo, new LinkStateChangedEvent_2_0_0_ValObjCodec());
        }

        /// <summary>
        /// The cast to LinkStateChangedEvent_2_0_0 throws InvalidCastException if vo is a different
        /// type, so callers must pass the matching event.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.net.LinkStateChangedEvent_2_0_0 targetVal = (Idl.net.LinkStateChangedEvent_2_0_0)vo;

            json["ifName"] = targetVal.ifName;
            json["ifLabel"] = targetVal.ifLabel;
            // Enums travel as their integer values, so a member's number must stay the same on
            // both sides or decoding yields a different member.
            json["ifType"] = (int)targetVal.ifType;
            json["ifState"] = (int)targetVal.ifState;
        }

        /// <summary>
        /// When vo is non-null, its fields are overwritten in place and the same instance is
        /// returned.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.net.LinkStateChangedEvent_2_0_0 result;
            if (vo == null)
            {
                result = new Idl.net.LinkStateChangedEvent_2_0_0();
            }
            else
            {
                result = (Idl.net.LinkStateChangedEvent_2_0_0)vo;
            }

            base.DecodeValObj(result, json, agent);

            result.ifName = json["ifName"];
            result.ifLabel = json["ifLabel"];
            // C# enum casts do not check range: an integer with no matching InterfaceType_2_0_0
            // member still converts, and the result holds that raw number.
            result.ifType = (Idl.net.InterfaceType_2_0_0)(int)json["ifType"];
            result.ifState = (Idl.net.InterfaceOpState)(int)json["ifState"];
            return result;
        }
    }

    public class PortForwardingExpansionUnitPresenceStateChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent.typeInfo, new PortForwardingExpansionUnitPresenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent targetVal = (Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent)vo;

            // The explicit JsonValue conversion writes a JSON boolean, which the (bool) cast in
            // DecodeValObj reads back.
            json["expansionUnitPresent"] = (JsonValue)targetVal.expansionUnitPresent;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent result;
            if (vo == null)
            {
                result = new Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent();
            }
            else
            {
                result = (Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // The field is read with a (bool) cast, so it must be present as a boolean.
            result.expansionUnitPresent = (bool)json["expansionUnitPresent"];
            return result;
        }
    }

    public class InterfaceInfoChangedEvent_3_0_0_ValObjCodec : idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.net.InterfaceInfoChangedEvent_3_0_0.typeInfo, new InterfaceInfoChangedEvent_3_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.net.InterfaceInfoChangedEvent_3_0_0 targetVal = (Idl.net.InterfaceInfoChangedEvent_3_0_0)vo;

            // The nested interface info is written by its own Encode as a nested JSON object, not
            // flattened into this one.
            json["ifInfo"] = targetVal.ifInfo.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.net.InterfaceInfoChangedEvent_3_0_0 result;
            if (vo == null)
            {
                result = new Idl.net.InterfaceInfoChangedEvent_3_0_0();
            }
            else
            {
                result = (Idl.net.InterfaceInfoChangedEvent_3_0_0)vo;
            }

            base.DecodeValObj(result, json, agent);

            // The nested object is read with InterfaceInfo_3_1_0's Decode, which is given the same
            // agent that this codec received.
            result.ifInfo = Idl.net.InterfaceInfo_3_1_0.Decode(json["ifInfo"].AsJsonObject, agent);
            return result;
        }
    }

    public class CommonInfoChangedEvent_2_0_0_ValObjCodec : idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.net.CommonInfoChangedEvent_2_0_0.typeInfo, new CommonInfoChangedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.net.CommonInfoChangedEvent_2_0_0 targetVal = (Idl.net.CommonInfoChangedEvent_2_0_0)vo;

            json["commonInfo"] = targetVal.commonInfo.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.net.CommonInfoChangedEvent_2_0_0 result;
            if (vo == null)
            {
                result = new Idl.net.CommonInfoChangedEvent_2_0_0();
            }
            else
            {
                result = (Idl.net.CommonInfoChangedEvent_2_0_0)vo;
            }

            base.DecodeValObj(result, json, agent);

            // Mirrors EncodeValObj: the "commonInfo" member is read as a JSON object and rebuilt
            // by CommonInfo_2_0_0.Decode.
            result.commonInfo = Idl.net.CommonInfo_2_0_0.Decode(json["commonInfo"].AsJsonObject, agent);
            return result;
        }
    }
    
    /// <summary>
    /// Carries only the name and label of the interface involved, with no type or state fields.
    /// </summary>
    public class EthernetFailoverEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.net.EthernetFailoverEvent.typeInfo, new EthernetFailoverEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.net.EthernetFailoverEvent targetVal = (Idl.net.EthernetFailoverEvent)vo;

            json["ifName"] = targetVal.ifName;
            json["ifLabel"] = targetVal.ifLabel;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.net.EthernetFailoverEvent result;
            if (vo == null)
            {
                result = new Idl.net.EthernetFailoverEvent();
            }
            else
            {
                result = (Idl.net.EthernetFailoverEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // Both strings come from the JSON values by LightJson's implicit string conversion.
            result.ifName = json["ifName"];
            result.ifLabel = json["ifLabel"];
            return result;
        }
    }
}
