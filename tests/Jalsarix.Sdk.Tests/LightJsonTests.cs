/*
 * Checks the LightJson library: building values and writing them as compact text, and parsing them
 * back through extra whitespace. It also covers string escapes, number text that ignores the
 * current culture, the null read for a missing key, casts between kinds of value, and the position
 * a parse error reports.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using LightJson;
using LightJson.Serialization;
using Xunit;

namespace Jalsarix.Sdk.Tests
{
    public class LightJsonTests
    {
        [Fact]
        public void NestedObjectsAndArraysRoundTripThroughText()
        {
            var json = new JsonObject
            {
                ["jsonrpc"] = "2.0",
                ["params"] = new JsonObject { ["ids"] = new JsonArray(new JsonValue[] { 1, 2, JsonValue.Null }), ["on"] = true },
                ["list"] = new JsonArray(new JsonValue[] { new JsonObject { ["x"] = "y" }, new JsonArray() })
            };
            string text = json.ToString();
            Assert.Equal("{\"jsonrpc\":\"2.0\",\"params\":{\"ids\":[1,2,null],\"on\":true},\"list\":[{\"x\":\"y\"},[]]}", text);

            // Spaces, tabs and line breaks around tokens must not change the parsed value, so
            // writing it again gives the same compact text.
            JsonValue back = JsonReader.Parse(" \n" + text.Replace(",", " ,\t") + "\r\n");
            Assert.Equal(text, back.ToString());
            Assert.Equal(new[] { 1, 2 }, back["params"]["ids"].AsJsonArray.Take(2).Select(v => (int)v));
            Assert.True((bool)back["params"]["on"]);
            Assert.Equal("y", (string)back["list"].AsJsonArray[0]["x"]);
        }

        [Fact]
        public void StringEscapesAreWrittenAndRead()
        {
            string raw = "q\"b\\s/n\nt\tc\u0001é€";
            string text = new JsonValue(raw).ToString();
            Assert.Equal("\"q\\\"b\\\\s/n\\u000at\\u0009c\\u0001é€\"", text);
            Assert.Equal(raw, (string)JsonReader.Parse(text));
            Assert.Equal("/\b\f\r\u00e9\ud83d\ude00", (string)JsonReader.Parse("\"\\/\\b\\f\\r\\u00E9\\ud83d\\ude00\""));
        }

        [Fact]
        public void NumbersRoundTripInAnyCulture()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            try
            {
                // de-DE uses a comma as the decimal separator, so dot-separated output shows the
                // writer does not format with the current culture.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                var array = new JsonArray(new JsonValue[] { 0.1 + 0.2, -1.5e-7, 1e21, 1234567890123L, -42 });
                string text = array.ToString();
                Assert.Equal("[0.30000000000000004,-1.5E-07,1E+21,1234567890123,-42]", text);
                JsonArray back = JsonReader.Parse(text).AsJsonArray;
                Assert.Equal(0.1 + 0.2, (double)back[0]);
                Assert.Equal(-1.5e-7, (double)back[1]);
                Assert.Equal(1234567890123L, (long)back[3]);
                Assert.Equal(-42, (int)back[4]);
                Assert.Equal(2.75f, (float)JsonReader.Parse("2.75"));
            }
            finally
            {
                // Restoring the culture in finally keeps de-DE from reaching later tests on this
                // thread.
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public void MissingKeyReadsAsNull()
        {
            JsonObject json = JsonReader.Parse("{\"a\":1}").AsJsonObject;
            // A missing key reads as a Null value instead of throwing. A cast to string or
            // JsonObject gives null and a cast to int gives 0, so only ContainsKey tells it apart.
            Assert.Equal(JsonValueType.Null, json["b"].Type);
            Assert.Null((string)json["b"]);
            Assert.Null((JsonObject)json["b"]);
            Assert.Equal(0, (int)json["b"]);
            Assert.False(json.ContainsKey("b"));
        }

        [Fact]
        public void CastToTheWrongKindThrows()
        {
            JsonValue value = JsonReader.Parse("{\"s\":\"5\",\"n\":5}");
            Assert.Throws<InvalidCastException>(() => (int)value["s"]);
            Assert.Throws<InvalidCastException>(() => (string)value["n"]);
            Assert.Throws<InvalidCastException>(() => (JsonArray)value);
        }

        [Theory]
        [InlineData("{\n  \"a\": 1,\n  \"b\" 2\n}", 3, 7)]
        [InlineData("[1, 2,]", 1, 7)]
        [InlineData("{\"a\":\"open", 1, 11)]
        [InlineData("[01]", 1, 3)]
        [InlineData("{\"a\":1} x", 1, 9)]
        [InlineData("nul", 1, 4)]
        public void MalformedTextFailsWithItsPosition(string text, long line, long column)
        {
            var error = Assert.Throws<JsonParseException>(() => JsonReader.Parse(text));
            Assert.Equal(line, error.Position.line);
            Assert.Equal(column, error.Position.column);
        }
    }
}
