using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

using System;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
/** Ethernet link mode. */
public class EthLinkMode_1_1_0 : ICloneable {
	public EthSpeed_2_0_0 speed = EthSpeed_2_0_0.SPEED_AUTO;	//!< Ethernet speed (e.g. 10 Mbps, 100 Mbps, 1 Gbps or autodetect). 
	public EthDuplexMode duplexMode = EthDuplexMode.DUPLEX_MODE_AUTO;	//!< Ethernet duplex mode (e.g. half duplex, full duplex or autodetect). 

	public object Clone() {
		return new EthLinkMode_1_1_0() {
			speed = this.speed, 
			duplexMode = this.duplexMode
		};
	}

	public JsonObject Encode() {
		return new JsonObject {
			["speed"] = (double)(int)speed, 
			["duplexMode"] = (double)(int)duplexMode
		};
	}
	
	public static EthLinkMode_1_1_0 Decode(JsonObject json, Agent agent) {
		return new EthLinkMode_1_1_0(){
			speed = (EthSpeed_2_0_0)(int)json["speed"], 
			duplexMode = (EthDuplexMode)(int)json["duplexMode"]
		};
	}
}
}
