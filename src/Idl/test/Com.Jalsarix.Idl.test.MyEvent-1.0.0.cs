using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
namespace Com.Jalsarix.Idl.test {

/// <summary>
/// <para>
/// Struct structure: test.MyEvent
/// </para>
/// <para>
/// IDL file: test.json
/// </para>
/// <para>
/// IDL version: 1.0.0
/// </para>
/// </summary>
public class MyEvent : Com.Jalsarix.Idl.idl.Event {
    /// <summary>Version 1.0.0 type specific TypeInfo.</summary>
    public static new readonly TypeInfo typeInfo = new TypeInfo("test.MyEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
    public String name = "";
    public double value = 0;
}
} // ns test
