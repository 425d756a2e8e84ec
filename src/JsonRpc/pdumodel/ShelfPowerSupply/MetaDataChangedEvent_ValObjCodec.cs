/*
 * Converts shelf power supply metadata-change events to and from JSON as old and new MetaData
 * structures, built on the plain event base codec. Register maps the event's type info to one
 * shared codec instance. EncodeValObj lets the base codec write into the JSON object, then adds
 * both snapshots through MetaData's own encoder. DecodeValObj fills a supplied or new event, base
 * fields first, then both snapshots.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.JsonRpc.pdumodel.ShelfPowerSupply
{
    public class MetaDataChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public MetaDataChangedEvent_ValObjCodec() : base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(LightJson.JsonObject json,
                                          ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaDataChangedEvent _vo = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaDataChangedEvent)vo;

            json["oldMetaData"] = _vo.oldMetaData.Encode();

            json["newMetaData"] = _vo.newMetaData.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo,
                                                 LightJson.JsonObject json,
                                                 Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaDataChangedEvent _vo;
            if (null == vo) {
                _vo = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaDataChangedEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaDataChangedEvent)vo;
            }

            base.DecodeValObj(_vo, json, agent);

            // Each snapshot is decoded independently from its own JSON object, under the same key
            // names that EncodeValObj writes.
            _vo.oldMetaData = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData.Decode((LightJson.JsonObject)json["oldMetaData"], agent);

            _vo.newMetaData = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData.Decode((LightJson.JsonObject)json["newMetaData"], agent);

            return _vo;
        }
    }
}
