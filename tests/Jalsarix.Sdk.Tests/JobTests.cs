// One test a job: the library against the device stand-in (stubs/DeviceStandIn) on a free loopback port.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl.pdumodel;
using Com.Jalsarix.Idl.tfw;
using Kvm = Com.Jalsarix.XerusKvm;
using Xunit;

namespace Jalsarix.Sdk.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own DeviceStandIn server
    /// on its own port, and Dispose stops it afterwards.
    /// </summary>
    public class JobTests : IDisposable
    {
        readonly DeviceStandIn.Server device;
        readonly string url;
        readonly Agent agent;

        /// <summary>
        /// Binding a TcpListener to port 0 lets the OS pick a free loopback port. The listener is
        /// stopped at once so the DeviceStandIn server can bind that same port.
        /// </summary>
        public JobTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port;
            device = new DeviceStandIn.Server(port);
            device.Start();
            agent = new Agent(url);
        }

        public void Dispose() { device.Stop(); }

        [Fact]
        public void BlockingCallReturnsTheNameplateWithItsRating()
        {
            Nameplate np = new Pdu_6_0_0(agent, "/model/pdu/0").getNameplate()._ret_;
            Assert.Equal("PX-8", np.model);
            Assert.Equal("230V", np.rating.voltage);
        }

        [Fact]
        public void AsyncCallReachesTheSuccessHandler()
        {
            string power = null;
            var done = new ManualResetEventSlim();
            // The failure handler also sets done, so a failed call ends the wait early. power then
            // stays null, and the last assertion fails instead of the wait timing out.
            new Pdu_6_0_0(agent, "/model/pdu/0").getNameplate(r => { power = r._ret_.rating.power; done.Set(); }, ex => done.Set());
            Assert.True(done.Wait(10000));
            Assert.Equal("3.7kVA", power);
        }

        [Fact]
        public void RefusedCallThrowsAndReachesTheFailureHandler()
        {
            Inlets inlets = new Inlets(agent, "/model/inlet/0");
            // The test expects the server to reject getInfo on this rid. The blocking form throws,
            // and the async form must pass an exception whose message names the method.
            Assert.ThrowsAny<Exception>(() => inlets.getInfo());
            Exception failure = null;
            var done = new ManualResetEventSlim();
            inlets.getInfo(r => done.Set(), ex => { failure = ex; done.Set(); });
            Assert.True(done.Wait(10000));
            Assert.Contains("getInfo", failure.Message);
        }

        [Fact]
        public void ObjectReferencesAreReTypedAndCalled()
        {
            Pdu_6_0_0 pdu = new Pdu_6_0_0(agent, "/model/pdu/0");
            // getInlets returns untyped references. StaticCast re-types one as an Inlet_3_0_4
            // proxy on the same rid so isEnabled can be called, and Single requires exactly one
            // inlet.
            Assert.True(Inlet_3_0_4.StaticCast(pdu.getInlets()._ret_.Single()).isEnabled()._ret_);
            Assert.Equal(new[] { "/model/outlet/0", "/model/outlet/1" }, pdu.getOutlets()._ret_.Select(o => Outlet_3_0_0.StaticCast(o).Rid));
        }

        [Fact]
        public void SetCallWithAStructHoldingAListIsReadBack()
        {
            Pdu_6_0_0 pdu = new Pdu_6_0_0(agent, "/model/pdu/0");
            Pdu_6_0_0.Settings settings = pdu.getSettings()._ret_;
            settings.name = "rack-8";
            // Reading back 1, 0 after the reversal shows that the list inside the struct was sent
            // and stored, starting from 0, 1.
            settings.outletPowerStateSequence = settings.outletPowerStateSequence.Reverse().ToList();
            Assert.Equal(0, pdu.setSettings(settings)._ret_);
            Pdu_6_0_0.Settings read = pdu.getSettings()._ret_;
            Assert.Equal("rack-8", read.name);
            Assert.Equal(new[] { 1, 0 }, read.outletPowerStateSequence);

            int failures = 0;
            // With a null struct and callbacks, the async overload returns null and only the
            // failure handler runs, before the call returns. A success would add 10, so a count of
            // 1 means one failure and no success.
            Assert.Null(pdu.setSettings(null, r => failures += 10, ex => failures++));
            Assert.Equal(1, failures);
        }

        [Fact]
        public void EventChannelIsCreatedAndDestroyed()
        {
            EventService events = new EventService(agent, "/event_service");
            EventChannel channel = events.createChannel()._ret_;
            Assert.StartsWith("/event_service/channel/", channel.Rid);
            events.destroyChannel(channel);
            // Once destroyed, the channel no longer exists, so destroying it again must fail.
            Assert.ThrowsAny<Exception>(() => events.destroyChannel(channel));
        }

        [Fact]
        public void KvmBlockingAndAsyncCalls()
        {
            // The XerusKvm SDK has its own Agent type, aimed at the same server URL.
            var kvmAgent = new Kvm.JsonRpc.Agent(url);
            Assert.Equal(41.5, new Kvm.Idl.radm.KvmDevice(kvmAgent, "/radm/kvm").getInternalTemperature()._ret_.currentValue);
            string[] names = null;
            var done = new ManualResetEventSlim();
            new Kvm.Idl.usermgmt.UserManager_3_0_0(kvmAgent, "/auth/user").getAccountNames(r => { names = r._ret_.ToArray(); done.Set(); }, ex => done.Set());
            Assert.True(done.Wait(10000));
            Assert.Equal(new[] { "admin", "operator" }, names);
        }

        [Fact]
        public void KvmEventDecodesToItsOwnClassAfterAct()
        {
            var kvmAgent = new Kvm.JsonRpc.Agent(url);
            // Act registers the KVM value-object codecs, so Decode below can return
            // CimInfoChangedEvent and not a more general class.
            Kvm.JsonRpc.ValObjCodecRegistrar.Act();
            var port = new Kvm.Idl.radm.KvmDevice(kvmAgent, "/radm/kvm").getKvmPorts()._ret_.First();
            var cim = new Kvm.Idl.radm.KvmPort.CimInfoChangedEvent { source = port };
            cim.newCimInfo.cimName = "CIM-A";
            // Decode gets the agent so the port reference in source comes back as a proxy. IsType
            // checks the exact class.
            var back = Assert.IsType<Kvm.Idl.radm.KvmPort.CimInfoChangedEvent>(Kvm.JsonRpc.ValueObjectCodec.Decode(Kvm.JsonRpc.ValueObjectCodec.Encode(cim).AsJsonObject, kvmAgent));
            Assert.Equal("/radm/port/0", back.source.Rid);
            Assert.Equal("CIM-A", back.newCimInfo.cimName);
        }
    }
}
