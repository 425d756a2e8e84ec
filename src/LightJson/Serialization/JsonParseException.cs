/*
 * Thrown when JSON text can't be read; Position marks where the error is (line and column from 1).
 */
using System;

namespace LightJson.Serialization
{
    public class JsonParseException : Exception
    {
        public TextPosition Position { get; private set; }

        public JsonParseException(string message, TextPosition position)
            : base(message + " at line " + position.line + ", column " + position.column + ".")
        {
            Position = position;
        }
    }
}
