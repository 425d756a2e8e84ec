// Runs each job of the SDK once against a device (or the stand-in in stubs/) and prints a line per job.
// Usage: dotnet run --project example -- http://127.0.0.1:8765
using System;
using System.Linq;
using System.Threading;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl.pdumodel;
using Com.Jalsarix.Idl.tfw;
using Kvm = Com.Jalsarix.XerusKvm;

namespace Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8765";
            Agent agent = new Agent(url);
            Pdu_6_0_0 pdu = new Pdu_6_0_0(agent, "/model/pdu/0");

            // (1) a blocking call returning a struct
            Nameplate np = pdu.getNameplate()._ret_;
            Console.WriteLine("1 nameplate: " + np.manufacturer + " " + np.model + ", rating " + np.rating.voltage + " " + np.rating.current);

            // (2) the same call asynchronously, through the success handler
            ManualResetEventSlim done = new ManualResetEventSlim();
            pdu.getNameplate(r => { Console.WriteLine("2 nameplate (async): " + r._ret_.model + ", rating " + r._ret_.rating.power); done.Set(); },
                             ex => { Console.WriteLine("2 failed: " + ex.Message); done.Set(); });
            done.Wait(10000);

            // (3) a call the device refuses: the blocking form throws, the async form reaches the failure handler
            Inlets inlets = new Inlets(agent, "/model/inlet/0");
            try { inlets.getInfo(); Console.WriteLine("3 refused: no error?"); }
            catch (Exception ex) { Console.WriteLine("3 refused (blocking): " + ex.Message); }
            done.Reset();
            inlets.getInfo(r => done.Set(), ex => { Console.WriteLine("3 refused (async): " + ex.Message); done.Set(); });
            done.Wait(10000);

            // (4) object references in a reply, re-typed and called in turn
            foreach (ObjectProxy inlet in pdu.getInlets()._ret_)
                Console.WriteLine("4 inlet " + inlet.Rid + " enabled: " + Inlet_3_0_4.StaticCast(inlet).isEnabled()._ret_);
            Console.WriteLine("4 outlets: " + string.Join(", ", pdu.getOutlets()._ret_.Select(o => Outlet_3_0_0.StaticCast(o).Rid)));

            // (5) a set call with a struct parameter holding a list, read back
            Pdu_6_0_0.Settings settings = pdu.getSettings()._ret_;
            settings.name = settings.name + "-b";
            settings.outletPowerStateSequence = settings.outletPowerStateSequence.Reverse().ToList();
            int ret = pdu.setSettings(settings)._ret_;
            Pdu_6_0_0.Settings read = pdu.getSettings()._ret_;
            Console.WriteLine("5 setSettings -> " + ret + ", read back " + read.name + " [" + string.Join(",", read.outletPowerStateSequence) + "]");

            // (6) an event encoded and decoded through the registered codecs
            var evt = new Pdu_3_0_0.OutletSequenceStateChangedEvent { source = new ObjectProxy(agent, "/model/pdu/0", new TypeInfo("pdumodel.Pdu:3.0.0", null)) };
            evt.newState.sequenceRunning = true;
            evt.newState.outletsRemaining = 2;
            LightJson.JsonValue json = ValueObjectCodec.Encode(evt);
            var back = (Pdu_3_0_0.OutletSequenceStateChangedEvent)ValueObjectCodec.Decode(json.AsJsonObject, agent);
            Console.WriteLine("6 event: " + back.DynamicTypeInfo.name + " source " + back.source.Rid + ", running " + back.newState.sequenceRunning + ", remaining " + back.newState.outletsRemaining);

            // (7) an event channel created and destroyed
            EventService events = new EventService(agent, "/event_service");
            EventChannel channel = events.createChannel()._ret_;
            events.destroyChannel(channel);
            Console.WriteLine("7 event channel " + channel.Rid + " created and destroyed");

            // (8) blocking and async calls on the KVM side
            Kvm.JsonRpc.Agent kvmAgent = new Kvm.JsonRpc.Agent(url);
            Kvm.Idl.radm.KvmDevice kvm = new Kvm.Idl.radm.KvmDevice(kvmAgent, "/radm/kvm");
            Console.WriteLine("8 KVM temperature: " + kvm.getInternalTemperature()._ret_.currentValue);
            Kvm.Idl.usermgmt.UserManager_3_0_0 users = new Kvm.Idl.usermgmt.UserManager_3_0_0(kvmAgent, "/auth/user");
            done.Reset();
            users.getAccountNames(r => { Console.WriteLine("8 KVM accounts (async): " + string.Join(", ", r._ret_)); done.Set(); },
                                  ex => { Console.WriteLine("8 failed: " + ex.Message); done.Set(); });
            done.Wait(10000);

            // (9) a KVM event decoded after the KVM codecs are registered
            Kvm.JsonRpc.ValObjCodecRegistrar.Act();
            var port = kvm.getKvmPorts()._ret_.First();
            var cim = new Kvm.Idl.radm.KvmPort.CimInfoChangedEvent { source = port };
            cim.newCimInfo.cimName = "CIM-" + port.Rid;
            var kvmBack = (Kvm.Idl.radm.KvmPort.CimInfoChangedEvent)Kvm.JsonRpc.ValueObjectCodec.Decode(Kvm.JsonRpc.ValueObjectCodec.Encode(cim).AsJsonObject, kvmAgent);
            Console.WriteLine("9 KVM event: " + kvmBack.DynamicTypeInfo.name + " from " + kvmBack.source.Rid + ", new CIM " + kvmBack.newCimInfo.cimName);
        }
    }
}
