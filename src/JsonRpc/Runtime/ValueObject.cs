using System.Reflection;

namespace Com.Jalsarix.JsonRpc
{
    /// <summary>Base of every struct or event that is sent as {"type", "value"}.</summary>
    public class ValueObject
    {
        public static readonly TypeInfo typeInfo = new TypeInfo("idl.ValueObject:1.0.0", null);

        /// <summary>The typeInfo declared by the object's own class, or by the nearest class above it.</summary>
        public TypeInfo DynamicTypeInfo
        {
            get
            {
                for (System.Type t = GetType(); t != null; t = t.BaseType)
                {
                    FieldInfo f = t.GetField("typeInfo", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                    if (f != null && f.GetValue(null) is TypeInfo ti) return ti;
                }
                return typeInfo;
            }
        }
    }
}
