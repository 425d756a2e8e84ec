/*
 * Maps type names to codecs and turns value objects into {"type", "value"} JSON and back. The
 * registry fills itself on the first lookup by running ValObjCodecRegistrar, so no setup is needed
 * before the first Encode or Decode. Each codec writes and reads its own type's fields after
 * calling its base, and when decoding, the most derived codec creates the object.
 */
using System.Collections.Generic;
using LightJson;

namespace Com.Jalsarix.JsonRpc
{
    /// <summary>
    /// Writes and reads value objects as {"type": TYPENAME, "value": {fields}}. Each type's codec is
    /// registered under its type name; a type without one is handled by the nearest registered parent.
    /// </summary>
    public class ValueObjectCodec
    {
        protected class Registry
        {
            readonly Dictionary<string, ValueObjectCodec> codecs = new Dictionary<string, ValueObjectCodec>();
            readonly System.Action registrar;
            /// <summary>
            /// Set before the registrar runs, so a lookup reached during registration does not
            /// start it again; a registrar that throws is not retried.
            /// </summary>
            bool registered;

            public Registry(System.Action registrar) { this.registrar = registrar; }

            public void Add(TypeInfo ti, ValueObjectCodec codec)
            {
                // A second codec registered under the same name replaces the first.
                lock (codecs) codecs[ti.name] = codec;
            }

            ValueObjectCodec Find(string name, TypeInfo ti)
            {
                lock (codecs)
                {
                    if (!registered) { registered = true; registrar(); }
                    ValueObjectCodec codec;
                    // The exact name wins; otherwise the first ancestor of ti with a codec is
                    // used. For example, a type "a:1" whose parent "b:1" alone has a codec is
                    // handled by b's codec.
                    if (name != null && codecs.TryGetValue(name, out codec)) return codec;
                    for (; ti != null; ti = ti.parent)
                        if (codecs.TryGetValue(ti.name, out codec)) return codec;
                }
                return null;
            }

            public JsonValue Encode(ValueObject vo)
            {
                if (vo == null) return JsonValue.Null;
                TypeInfo ti = vo.DynamicTypeInfo;
                ValueObjectCodec codec = Find(ti.name, ti);
                if (codec == null) throw new System.ArgumentException("no codec for value object type " + ti.name);
                JsonObject value = new JsonObject();
                codec.EncodeValObj(value, vo);
                // The type written is the object's own name even when a parent's codec filled the
                // value.
                return new JsonObject { ["type"] = ti.name, ["value"] = value };
            }

            public ValueObject DecodeAs(JsonObject json, Agent agent, TypeInfo ti)
            {
                if (json == null) return null;
                string name = (string)json["type"];
                // The fallback walks the expected type ti, not the wire name, because a bare name
                // carries no parent chain.
                ValueObjectCodec codec = Find(name, ti);
                if (codec == null) throw new System.ArgumentException("no codec for value object type " + name);
                JsonObject value = (JsonObject)json["value"];
                return codec.DecodeValObj(null, value, agent);
            }
        }

        static readonly Registry registry = new Registry(ValObjCodecRegistrar.Act);

        public static void RegisterCodec(TypeInfo ti, ValueObjectCodec codec) { registry.Add(ti, codec); }

        public static JsonValue Encode(ValueObject vo) { return registry.Encode(vo); }

        public static ValueObject DecodeAs(JsonObject json, Agent agent, TypeInfo ti) { return registry.DecodeAs(json, agent, ti); }

        /// <summary>
        /// With the root type as the expected type, an unknown name falls back only to a codec
        /// registered for idl.ValueObject:1.0.0.
        /// </summary>
        public static ValueObject Decode(JsonObject json, Agent agent) { return registry.DecodeAs(json, agent, ValueObject.typeInfo); }

        public virtual void EncodeValObj(JsonObject json, ValueObject vo)
        {
        }

        public virtual ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            return vo;
        }
    }
}
