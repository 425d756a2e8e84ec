/*
 * A JSON value: null, a boolean, a number, a string, an object or an array.
 * Numbers are kept as double. A cast to the wrong kind throws InvalidCastException;
 * a cast of Null gives the default of the target (0, false, null).
 */
using System;
using LightJson.Serialization;

namespace LightJson
{
    /// <summary>
    /// A small struct holding a type tag plus either a double (numbers and booleans) or a reference
    /// (strings, objects, arrays). Copying it copies the tag and the reference, not the object or
    /// array behind it.
    /// </summary>
    public struct JsonValue
    {
        private readonly JsonValueType type;
        private readonly double number;
        private readonly object reference;

        /// <summary>
        /// Null is default(JsonValue), the value that the object indexers and JsonReader return for
        /// an absent key or a JSON null.
        /// </summary>
        public static readonly JsonValue Null = default(JsonValue);

        public JsonValue(bool value)
        {
            type = JsonValueType.Boolean;
            // Booleans reuse the number field: true is kept as 1 and false as 0, and the bool cast
            // reads any non-zero as true.
            number = value ? 1 : 0;
            reference = null;
        }

        public JsonValue(double value)
        {
            type = JsonValueType.Number;
            number = value;
            reference = null;
        }

        public JsonValue(string value)
        {
            // A null string, object or array becomes a Null-typed value rather than a typed value
            // holding null, so IsNull and the casts treat it as JSON null.
            type = value == null ? JsonValueType.Null : JsonValueType.String;
            number = 0;
            reference = value;
        }

        public JsonValue(JsonObject value)
        {
            type = value == null ? JsonValueType.Null : JsonValueType.Object;
            number = 0;
            reference = value;
        }

        public JsonValue(JsonArray value)
        {
            type = value == null ? JsonValueType.Null : JsonValueType.Array;
            number = 0;
            reference = value;
        }

        public JsonValueType Type
        {
            get { return type; }
        }

        public bool IsNull
        {
            get { return type == JsonValueType.Null; }
        }

        /// <summary>
        /// Unlike the casts, these two never throw: a value of any other type gives null.
        /// </summary>
        public JsonObject AsJsonObject
        {
            get { return type == JsonValueType.Object ? (JsonObject)reference : null; }
        }

        public JsonArray AsJsonArray
        {
            get { return type == JsonValueType.Array ? (JsonArray)reference : null; }
        }

        public JsonValue this[string key]
        {
            // Throws InvalidOperationException unless this value is an object. On an object a
            // missing key gives Null, and the setter changes the shared JsonObject, not a copy.
            get { return ObjectOrThrow()[key]; }
            set { ObjectOrThrow()[key] = value; }
        }

        private JsonObject ObjectOrThrow()
        {
            if (type != JsonValueType.Object)
                throw new InvalidOperationException("JSON value of type " + type + " has no keys.");
            return (JsonObject)reference;
        }

        private double NumberOrThrow(string target)
        {
            // Null reads as 0 for every numeric cast. Any other type that is not a number throws
            // InvalidCastException naming the target type.
            if (type == JsonValueType.Null) return 0;
            if (type != JsonValueType.Number)
                throw new InvalidCastException("JSON " + type + " can't be read as " + target + ".");
            return number;
        }

        public override string ToString()
        {
            return JsonWriter.Serialize(this);
        }

        public static implicit operator JsonValue(bool value) { return new JsonValue(value); }
        /// <summary>
        /// Integers are stored as double, so long values above 2^53 lose precision; for example,
        /// 9007199254740993 is kept as 9007199254740992.
        /// </summary>
        public static implicit operator JsonValue(int value) { return new JsonValue(value); }
        public static implicit operator JsonValue(long value) { return new JsonValue(value); }
        public static implicit operator JsonValue(double value) { return new JsonValue(value); }
        /// <summary>
        /// A nullable without a value becomes Null, so an empty optional is written as JSON null.
        /// </summary>
        public static implicit operator JsonValue(bool? value) { return value.HasValue ? new JsonValue(value.Value) : Null; }
        public static implicit operator JsonValue(int? value) { return value.HasValue ? new JsonValue(value.Value) : Null; }
        public static implicit operator JsonValue(double? value) { return value.HasValue ? new JsonValue(value.Value) : Null; }
        public static implicit operator JsonValue(string value) { return new JsonValue(value); }
        public static implicit operator JsonValue(JsonObject value) { return new JsonValue(value); }
        public static implicit operator JsonValue(JsonArray value) { return new JsonValue(value); }

        /// <summary>
        /// checked throws OverflowException when the value is outside the int or long range.
        /// Fractions are cut toward zero: 2.7 gives 2 and -2.7 gives -2.
        /// </summary>
        public static explicit operator int(JsonValue value) { return checked((int)value.NumberOrThrow("int")); }
        public static explicit operator long(JsonValue value) { return checked((long)value.NumberOrThrow("long")); }
        public static explicit operator double(JsonValue value) { return value.NumberOrThrow("double"); }
        /// <summary>
        /// The float cast is unchecked: a double beyond the float range becomes infinity rather
        /// than throwing.
        /// </summary>
        public static explicit operator float(JsonValue value) { return (float)value.NumberOrThrow("float"); }

        public static explicit operator bool(JsonValue value)
        {
            if (value.type == JsonValueType.Null) return false;
            if (value.type != JsonValueType.Boolean)
                throw new InvalidCastException("JSON " + value.type + " can't be read as bool.");
            return value.number != 0;
        }

        public static explicit operator string(JsonValue value)
        {
            if (value.type == JsonValueType.Null) return null;
            if (value.type != JsonValueType.String)
                throw new InvalidCastException("JSON " + value.type + " can't be read as string.");
            return (string)value.reference;
        }

        /// <summary>
        /// Because this conversion is implicit, a JsonValue can be passed wherever a JsonObject is
        /// expected, as the PackageEvent decoding does. It gives null for Null and throws
        /// InvalidCastException for any other type that is not an object.
        /// </summary>
        public static implicit operator JsonObject(JsonValue value)
        {
            if (value.type == JsonValueType.Null) return null;
            if (value.type != JsonValueType.Object)
                throw new InvalidCastException("JSON " + value.type + " can't be read as object.");
            return (JsonObject)value.reference;
        }

        public static explicit operator JsonArray(JsonValue value)
        {
            if (value.type == JsonValueType.Null) return null;
            if (value.type != JsonValueType.Array)
                throw new InvalidCastException("JSON " + value.type + " can't be read as array.");
            return (JsonArray)value.reference;
        }
    }
}
