/*
 * Reads JSON text (RFC 8259) into a JsonValue. A fault throws JsonParseException with the line and
 * column (from 1) of the character where reading stopped.
 */
using System.Globalization;
using System.Text;

namespace LightJson.Serialization
{
    /// <summary>
    /// A single-use cursor over the text. Parse makes one instance, and each Read method starts at
    /// index and leaves it just past what it consumed. line and lineStart follow the newlines so
    /// that errors can report a position.
    /// </summary>
    public class JsonReader
    {
        private readonly string text;
        private int index;
        private long line = 1;
        private long lineStart;

        private JsonReader(string text)
        {
            this.text = text;
        }

        public static JsonValue Parse(string text)
        {
            // A null text is read as empty, so it fails with the end-of-text error rather than a
            // NullReferenceException.
            var reader = new JsonReader(text ?? "");
            JsonValue value = reader.ReadValue();
            // Only whitespace may follow the one top-level value; for example, '1 2' fails at
            // column 3.
            reader.SkipWhitespace();
            if (reader.index < reader.text.Length)
                throw reader.Error("Unexpected text after the JSON value");
            return value;
        }

        private JsonParseException Error(string message)
        {
            var position = new TextPosition();
            position.line = line;
            // Columns count from 1 within the current line: with lineStart 10 and index 14, the
            // column is 5.
            position.column = index - lineStart + 1;
            return new JsonParseException(message, position);
        }

        private void SkipWhitespace()
        {
            while (index < text.Length)
            {
                char c = text[index];
                // Only '\n' advances the line count; '\r' is skipped as plain whitespace, so CRLF
                // text counts each line once.
                if (c == '\n')
                {
                    line++;
                    lineStart = index + 1;
                }
                else if (c != ' ' && c != '\t' && c != '\r')
                    return;
                index++;
            }
        }

        private char Peek()
        {
            // Every read that needs another character goes through here, so truncated text throws
            // with the position of its end.
            if (index >= text.Length)
                throw Error("Unexpected end of JSON text");
            return text[index];
        }

        private void Expect(char c)
        {
            if (Peek() != c)
                throw Error("Expected '" + c + "'");
            index++;
        }

        private JsonValue ReadValue()
        {
            SkipWhitespace();
            char c = Peek();
            switch (c)
            {
                case '{': return ReadObject();
                case '[': return ReadArray();
                case '"': return ReadString();
                // The literal words must match exactly and in lower case. 'True' falls to the
                // default branch and fails as an unexpected character, while 'tru' fails as
                // "Expected 'true'".
                case 't': ReadWord("true"); return true;
                case 'f': ReadWord("false"); return false;
                case 'n': ReadWord("null"); return JsonValue.Null;
                default:
                    // A number may start only with '-' or a digit, so '+1' and '.5' are rejected.
                    if (c == '-' || (c >= '0' && c <= '9'))
                        return ReadNumber();
                    throw Error("Unexpected character '" + c + "'");
            }
        }

        private void ReadWord(string word)
        {
            foreach (char c in word)
            {
                if (index >= text.Length || text[index] != c)
                    throw Error("Expected '" + word + "'");
                index++;
            }
        }

        private JsonObject ReadObject()
        {
            var json = new JsonObject();
            Expect('{');
            SkipWhitespace();
            // The empty object is handled before the loop, because the loop requires a key after
            // '{' and after each comma; this also rejects a trailing comma such as {"a":1,}.
            if (Peek() == '}')
            {
                index++;
                return json;
            }
            while (true)
            {
                SkipWhitespace();
                if (Peek() != '"')
                    throw Error("Expected a string key");
                string key = ReadString();
                SkipWhitespace();
                Expect(':');
                // Assigns through the indexer, so a duplicate key keeps the last value:
                // {"a":1,"a":2} reads as a = 2.
                json[key] = ReadValue();
                SkipWhitespace();
                if (Peek() == ',')
                {
                    index++;
                    continue;
                }
                Expect('}');
                return json;
            }
        }

        private JsonArray ReadArray()
        {
            var array = new JsonArray();
            Expect('[');
            SkipWhitespace();
            // Same shape as ReadObject: the empty case is taken first, and a value is required
            // after each comma, so [1,] fails when ReadValue meets ']'.
            if (Peek() == ']')
            {
                index++;
                return array;
            }
            while (true)
            {
                array.Add(ReadValue());
                SkipWhitespace();
                if (Peek() == ',')
                {
                    index++;
                    continue;
                }
                Expect(']');
                return array;
            }
        }

        private string ReadString()
        {
            Expect('"');
            var builder = new StringBuilder();
            while (true)
            {
                char c = Peek();
                if (c == '"')
                {
                    index++;
                    return builder.ToString();
                }
                // Raw characters below space, such as a literal tab or newline, must be escaped.
                // Since no raw newline can occur inside a string, counting lines in SkipWhitespace
                // alone stays correct.
                if (c < ' ')
                    throw Error("Control character in string");
                if (c != '\\')
                {
                    builder.Append(c);
                    index++;
                    continue;
                }
                index++;
                char escape = Peek();
                switch (escape)
                {
                    case '"': builder.Append('"'); break;
                    case '\\': builder.Append('\\'); break;
                    case '/': builder.Append('/'); break;
                    case 'b': builder.Append('\b'); break;
                    case 'f': builder.Append('\f'); break;
                    case 'n': builder.Append('\n'); break;
                    case 'r': builder.Append('\r'); break;
                    case 't': builder.Append('\t'); break;
                    case 'u':
                        int code;
                        // index is on 'u' here, so the four hex digits are index+1 to index+4, and
                        // this check requires them to lie inside the text. Each escape gives one
                        // UTF-16 unit, so a surrogate pair arrives as two escapes appended as two
                        // chars.
                        if (index + 4 >= text.Length
                            || !int.TryParse(text.Substring(index + 1, 4), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code))
                            throw Error("Bad \\u escape");
                        builder.Append((char)code);
                        // Moves onto the last hex digit; the shared increment after the switch
                        // then steps past it, just as it steps past each one-character escape.
                        index += 4;
                        break;
                    default:
                        throw Error("Bad escape '\\" + escape + "'");
                }
                index++;
            }
        }

        private JsonValue ReadNumber()
        {
            int start = index;
            if (text[index] == '-') index++;
            // A leading 0 stands alone, so in 007 only the first 0 is read and the next 0 then
            // fails as unexpected text. Any other integer part needs at least one digit, so '-'
            // alone fails.
            if (Peek() == '0')
                index++;
            else
                ReadDigits();
            // A fraction or exponent must carry at least one digit: ReadDigits throws for '1.' and
            // for '1e'.
            if (index < text.Length && text[index] == '.')
            {
                index++;
                ReadDigits();
            }
            if (index < text.Length && (text[index] == 'e' || text[index] == 'E'))
            {
                index++;
                if (Peek() == '+' || Peek() == '-') index++;
                ReadDigits();
            }
            // The slice has already been checked against the JSON number grammar; the invariant
            // culture keeps '.' as the decimal point whatever the machine locale.
            return double.Parse(text.Substring(start, index - start), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private void ReadDigits()
        {
            // Requires a digit at the current position, then consumes the whole run of digits.
            if (index >= text.Length || text[index] < '0' || text[index] > '9')
                throw Error("Expected a digit");
            while (index < text.Length && text[index] >= '0' && text[index] <= '9')
                index++;
        }
    }
}
