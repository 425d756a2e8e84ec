/*
 * Tests the JsonRpc runtime against a LoopbackServer: blocking and async calls through generated
 * proxies, error replies, transport failures, and the codecs for object references and value
 * objects. Each network test starts its own server with the Beeper handler. The codec tests use an
 * agent on port 1 only as the owner of decoded proxies.
 */
using System;
using System.Threading;
using Com.Jalsarix.Idl.hmi;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Xunit;
using Pdu = Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0;

namespace Jalsarix.Sdk.Tests
{
    public class RuntimeTests
    {
        /// <summary>
        /// getState answers _ret_ 1 and echoes the rid as reason, so a test can see which path the
        /// call was posted to. Every other method gets a -32601 error.
        /// </summary>
        static JsonObject Beeper(string rid, string method, JsonObject args)
        {
            if (method == "getState") return LoopbackServer.Result(new JsonObject { ["_ret_"] = 1, ["reason"] = rid });
            return LoopbackServer.Error(-32601, "no method " + method);
        }

        [Fact]
        public void BlockingCallPostsToTheRidAndDecodesTheResult()
        {
            using (LoopbackServer server = new LoopbackServer(Beeper))
            {
                // This agent URL ends in a slash while the others do not, and reason must still
                // equal the rid.
                InternalBeeper beeper = new InternalBeeper(new Agent(server.Url + "/"), "/hmi/beeper/0");
                InternalBeeper.GetStateResult state = beeper.getState();
                // The integer 1 decodes to the ON_NOTIFICATION member.
                Assert.Equal(InternalBeeper.State.ON_NOTIFICATION, state._ret_);
                Assert.Equal("/hmi/beeper/0", state.reason);
                JsonObject request = server.Requests[0];
                Assert.Equal("2.0", (string)request["jsonrpc"]);
                // getState takes no arguments, yet params is sent as an empty object.
                Assert.Equal(0, request["params"].AsJsonObject.Count);
            }
        }

        [Fact]
        public void ErrorReplyThrowsWithCodeAndMessage()
        {
            using (LoopbackServer server = new LoopbackServer(Beeper))
            {
                InternalBeeper beeper = new InternalBeeper(new Agent(server.Url), "/hmi/beeper/0");
                // isMuted hits Beeper's error branch, and the thrown message carries both the code
                // and the message text.
                Exception ex = Assert.ThrowsAny<Exception>(() => beeper.isMuted());
                Assert.Contains("-32601", ex.Message);
                Assert.Contains("no method isMuted", ex.Message);
            }
        }

        [Fact]
        public void AsyncCallReachesExactlyOneHandler()
        {
            using (LoopbackServer server = new LoopbackServer(Beeper))
            {
                InternalBeeper beeper = new InternalBeeper(new Agent(server.Url), "/hmi/beeper/1");
                int successes = 0, failures = 0;
                CountdownEvent done = new CountdownEvent(2);
                // getState succeeds and isMuted fails, so the countdown of 2 reaches zero once
                // each call has reached a handler. The pause then gives any second invocation time
                // to show up in the counts.
                beeper.getState(r => { Interlocked.Increment(ref successes); done.Signal(); }, ex => { Interlocked.Increment(ref failures); done.Signal(); });
                beeper.isMuted(r => { Interlocked.Increment(ref successes); done.Signal(); }, ex => { Interlocked.Increment(ref failures); done.Signal(); });
                Assert.True(done.Wait(10000));
                Thread.Sleep(100);
                Assert.Equal(1, successes);
                Assert.Equal(1, failures);
            }
        }

        [Fact]
        public void TransportFailureReachesTheFailureHandler()
        {
            LoopbackServer server = new LoopbackServer(Beeper);
            string url = server.Url;
            // Disposing first leaves a port nothing listens on, so the async call must reach its
            // failure handler and the blocking call must throw.
            server.Dispose();
            InternalBeeper beeper = new InternalBeeper(new Agent(url), "/hmi/beeper/0");
            Exception failure = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            beeper.getState(r => done.Set(), ex => { failure = ex; done.Set(); });
            Assert.True(done.Wait(10000));
            Assert.NotNull(failure);
            Assert.ThrowsAny<Exception>(() => beeper.getState());
        }

        [Fact]
        public void ObjectReferenceDecodesToProxyAndEncodesBack()
        {
            Agent agent = new Agent("http://127.0.0.1:1");
            JsonObject reference = new JsonObject { ["rid"] = "/model/pdu/0", ["type"] = "pdumodel.Pdu:3.0.0" };
            ObjectProxy proxy = ObjectProxy.Decode(reference, agent);
            Assert.Equal("/model/pdu/0", proxy.Rid);
            Assert.Equal("pdumodel.Pdu:3.0.0", proxy.StaticTypeInfo.name);
            Assert.Same(agent, proxy.Agent);
            // Encoding the proxy yields the same text as the input reference, with rid and type in
            // the same order.
            Assert.Equal(LightJson.Serialization.JsonWriter.Serialize(reference), LightJson.Serialization.JsonWriter.Serialize(proxy.Encode()));
            Assert.Null(ObjectProxy.Decode(null, agent));
        }

        [Fact]
        public void ValueObjectRoundTripsThroughItsMostDerivedCodec()
        {
            Agent agent = new Agent("http://127.0.0.1:1");
            Pdu.OutletSequenceStateChangedEvent evt = new Pdu.OutletSequenceStateChangedEvent
            {
                source = new ObjectProxy(agent, "/model/pdu/0", Pdu.typeInfo),
                newState = new Pdu.OutletSequenceState { sequenceRunning = true, nextOutletToSwitch = 3 }
            };
            JsonObject json = (JsonObject)ValueObjectCodec.Encode(evt);
            Assert.Equal("pdumodel.Pdu_3_0_0.OutletSequenceStateChangedEvent:1.0.0", (string)json["type"]);

            // DecodeAs is asked only for an idl.Event, yet the type name in the JSON selects the
            // more derived event class.
            ValueObject back = ValueObjectCodec.DecodeAs(json, agent, Com.Jalsarix.Idl.idl.Event.typeInfo);
            Pdu.OutletSequenceStateChangedEvent decoded = Assert.IsType<Pdu.OutletSequenceStateChangedEvent>(back);
            Assert.Equal("/model/pdu/0", decoded.source.Rid);
            Assert.Equal(3, decoded.newState.nextOutletToSwitch);
        }

        [Fact]
        public void UnknownTypeFallsBackToNearestRegisteredParent()
        {
            Agent agent = new Agent("http://127.0.0.1:1");
            JsonObject json = new JsonObject
            {
                ["type"] = "pdumodel.Pdu_3_0_0.SomeNewerEvent:2.0.0",
                ["value"] = new JsonObject { ["source"] = new JsonObject { ["rid"] = "/model/pdu/0", ["type"] = "pdumodel.Pdu:3.0.0" } }
            };
            // No class is known for SomeNewerEvent, so decoding yields a plain idl.Event built
            // from the fields it has, here the source reference.
            ValueObject back = ValueObjectCodec.DecodeAs(json, agent, Com.Jalsarix.Idl.idl.Event.typeInfo);
            Assert.Equal("/model/pdu/0", Assert.IsType<Com.Jalsarix.Idl.idl.Event>(back).source.Rid);
        }

        [Fact]
        public void StructWhoseFieldsNoFileListsKeepsWhatTheDeviceSent()
        {
            var agent = new Com.Jalsarix.XerusKvm.JsonRpc.Agent("http://127.0.0.1:1");
            var evt = new Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent { source = new Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy(agent, "/usb") };
            // newSettings holds its content as a raw fields object, and the round trip must keep
            // those entries as sent.
            evt.newSettings.fields = new JsonObject { ["frontPortsEnabled"] = false, ["mode"] = 2 };
            JsonObject json = (JsonObject)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.Encode(evt);
            // Decode gets no target type, so the class comes from the type name that Encode wrote.
            var back = Assert.IsType<Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent>(Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.Decode(json, agent));
            Assert.Equal(2, (int)back.newSettings.fields["mode"]);
            Assert.False((bool)back.newSettings.fields["frontPortsEnabled"]);
        }
    }
}
