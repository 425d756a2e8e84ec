// Written for the SDK: serial.SerialPort 3.0.1, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.serial {
    using System;
    public class SerialPort_3_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public SerialPort_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public SerialPort_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static SerialPort_3_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new SerialPort_3_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("serial.SerialPort:3.0.1", null);
    }
}
