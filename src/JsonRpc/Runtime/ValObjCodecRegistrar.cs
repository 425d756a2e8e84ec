/*
 * Fills the codec registry by reflection: each ValueObjectCodec subclass under a namespace
 * starting with "Com.Jalsarix.JsonRpc." has its own static parameterless Register called.
 */
using System.Reflection;

namespace Com.Jalsarix.JsonRpc
{
    /// <summary>Calls Register() of every PDU codec (namespace Com.Jalsarix.JsonRpc.*) in this library.</summary>
    public class ValObjCodecRegistrar
    {
        public static void Act()
        {
            foreach (System.Type t in typeof(ValObjCodecRegistrar).Assembly.GetTypes())
            {
                if (!typeof(ValueObjectCodec).IsAssignableFrom(t) || t.Namespace == null || !t.Namespace.StartsWith("Com.Jalsarix.JsonRpc.")) continue;
                // DeclaredOnly skips a codec that only inherits Register, so a base codec is not
                // registered twice.
                MethodInfo register = t.GetMethod("Register", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
                if (register != null) register.Invoke(null, null);
            }
        }
    }
}
