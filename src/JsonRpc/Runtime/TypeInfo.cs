namespace Com.Jalsarix.JsonRpc
{
    /// <summary>The name of an IDL type on the wire ("module.Name:1.2.3") and the type it derives from.</summary>
    public class TypeInfo
    {
        public readonly string name;
        public readonly TypeInfo parent;

        public TypeInfo(string name, TypeInfo parent)
        {
            this.name = name;
            this.parent = parent;
        }

        public bool Implements(TypeInfo other)
        {
            for (TypeInfo t = this; t != null; t = t.parent)
                if (t == other || t.name == other.name) return true;
            return false;
        }

        public override string ToString() { return name; }
    }
}
