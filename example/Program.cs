// Runs each job of the SDK once against a device (or the stand-in in stubs/) and prints a line per job.
// Usage: dotnet run --project example -- http://127.0.0.1:8765
using System;
using System.Threading;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl.pdumodel;

namespace Example
{
    static partial class Program
    {
        static void Main(string[] args)
        {
            Agent agent = new Agent(args.Length > 0 ? args[0] : "http://127.0.0.1:8765");
            PendingJobs(args.Length > 0 ? args[0] : "http://127.0.0.1:8765");

            // (3) a call the device refuses: the blocking form throws, the async form reaches the failure handler
            Inlets inlets = new Inlets(agent, "/model/inlet/0");
            try { inlets.getInfo(); Console.WriteLine("3 refused: no error?"); }
            catch (Exception ex) { Console.WriteLine("3 refused (blocking): " + ex.Message); }
            ManualResetEventSlim failed = new ManualResetEventSlim();
            inlets.getInfo(r => failed.Set(), ex => { Console.WriteLine("3 refused (async): " + ex.Message); failed.Set(); });
            failed.Wait(10000);

            // (6) an event encoded and decoded through the registered codecs
            var ev = new Pdu_3_0_0.OutletSequenceStateChangedEvent { source = new ObjectProxy(agent, "/model/pdu/0", new TypeInfo("pdumodel.Pdu:3.0.0", null)) };
            ev.newState.sequenceRunning = true;
            ev.newState.outletsRemaining = 2;
            LightJson.JsonValue json = ValueObjectCodec.Encode(ev);
            var back = (Pdu_3_0_0.OutletSequenceStateChangedEvent)ValueObjectCodec.Decode(json.AsJsonObject, agent);
            Console.WriteLine("6 event: " + back.DynamicTypeInfo.name + " source " + back.source.Rid + ", running " + back.newState.sequenceRunning + ", remaining " + back.newState.outletsRemaining);
        }

        static partial void PendingJobs(string url);
    }
}
