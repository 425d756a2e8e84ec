/*
 * Writes a JSON value as compact JSON text. Numbers are written in the invariant culture so that
 * they read back to the same double; NaN and infinities, which JSON can't hold, are written as null.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace LightJson.Serialization
{
    public static class JsonWriter
    {
        /// <summary>
        /// All the recursive Write calls append to one StringBuilder, with no whitespace between
        /// tokens. For example, an object with a=1 and b=[true] gives {"a":1,"b":[true]}.
        /// </summary>
        public static string Serialize(JsonValue value)
        {
            var builder = new StringBuilder();
            Write(builder, value);
            return builder.ToString();
        }

        private static void Write(StringBuilder builder, JsonValue value)
        {
            // Any type not handled by the five cases below falls to the default branch and is
            // written as null.
            switch (value.Type)
            {
                case JsonValueType.Boolean:
                    builder.Append((bool)value ? "true" : "false");
                    break;
                case JsonValueType.Number:
                    double number = (double)value;
                    if (double.IsNaN(number) || double.IsInfinity(number))
                        builder.Append("null");
                    else
                        builder.Append(number.ToString("R", CultureInfo.InvariantCulture));
                    break;
                case JsonValueType.String:
                    WriteString(builder, (string)value);
                    break;
                case JsonValueType.Object:
                    builder.Append('{');
                    bool first = true;
                    foreach (KeyValuePair<string, JsonValue> property in value.AsJsonObject)
                    {
                        // The comma goes before each property except the first, so no trailing
                        // comma is left, and an empty object gives {}.
                        if (!first) builder.Append(',');
                        first = false;
                        // Keys go through the same escaping as string values.
                        WriteString(builder, property.Key);
                        builder.Append(':');
                        // Nested values recurse, so the depth of nesting is also the depth of the
                        // call stack.
                        Write(builder, property.Value);
                    }
                    builder.Append('}');
                    break;
                case JsonValueType.Array:
                    builder.Append('[');
                    bool firstItem = true;
                    foreach (JsonValue item in value.AsJsonArray)
                    {
                        // The same comma rule applies as for objects, and an empty array gives [].
                        if (!firstItem) builder.Append(',');
                        firstItem = false;
                        Write(builder, item);
                    }
                    builder.Append(']');
                    break;
                default:
                    builder.Append("null");
                    break;
            }
        }

        private static void WriteString(StringBuilder builder, string text)
        {
            builder.Append('"');
            foreach (char c in text)
            {
                if (c == '"') builder.Append("\\\"");
                else if (c == '\\') builder.Append("\\\\");
                else if (c < ' ') builder.Append("\\u").Append(((int)c).ToString("x4"));
                else builder.Append(c);
            }
            builder.Append('"');
        }
    }
}
