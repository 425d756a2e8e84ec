using System;
using System.Net.Sockets;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.sensors {
    public class ExternalSensorSlots : Com.Jalsarix.JsonRpc.ObjectProxy {
        public ExternalSensorSlots( Agent agent, string rid, TypeInfo ti ) :
            base( agent, rid, ti ) {
        }
        public ExternalSensorSlots( Agent agent, string rid ) : this( agent, rid, typeInfo ) {}
        public static new ExternalSensorSlots StaticCast( Com.Jalsarix.JsonRpc.ObjectProxy proxy ) {
            return ( proxy == null ) ? null : new ExternalSensorSlots( proxy.Agent, proxy.Rid, proxy.StaticTypeInfo );
        }/**
  * Get information about this sensor slots container.
  */
  public GetInfoResult getInfo() {
      JsonObject args = null;JsonObject _ret_ = RpcCall( "getInfo", args );
      GetInfoResult ret = new GetInfoResult();
            ret._ret_ = Info.Decode( (JsonObject)_ret_["_ret_"], agent );
      return ret;
  }/**
  * Get information about this sensor slots container.
  */
  public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,AsyncRpcResponse.FailureHandler fail) {
      return this.getInfo(rsp, fail, RpcCtrl.Default);
  }/**
  * Get information about this sensor slots container.
  */
  public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
      JsonObject args = null;return RpcCall("getInfo", args, delegate (JsonObject _result) {
            try {
                GetInfoResult ret = new GetInfoResult();
                ret._ret_ = Info.Decode( (JsonObject)_result["_ret_"], agent );
                rsp(ret);
            }catch( System.Exception ex ){
                if(fail != null) fail(ex);
            }
      },fail, rpcCtrl);
  }/**
  * This interface type.
  */
  public readonly static TypeInfo typeInfo = new TypeInfo("sensors.ExternalSensorSlots:1.0.0", null);/**
  * Holds information about the sensor slot container.
  */
  public class Info : ICloneable {
      /**
      * Maximum number of sensors that can be simultaneously connected to the container.
      */
      public int count = 0;
      public Info(){}
      public object Clone(){
            Info result = new Info();
            result.count = count;
            return result;
      }
      public JsonObject Encode (){
            JsonObject json = new JsonObject();
            json["count"] = count;
            return json;
      }
      public static Info Decode( JsonObject json, Agent agent ){
            Info val = new Info();
            val.count = (int)json["count"];
            return val;
      }
  }
  /**
  * Result of call to getInfo().
  */
  public class GetInfoResult {
      /**
      * Information about this container.
      */
      public Info _ret_;
  }
    }
}
