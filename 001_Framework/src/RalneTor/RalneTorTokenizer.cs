/*
 * Splits script source into tokens in one left-to-right pass, tracking the line number by counting
 * newlines met as whitespace. Identifiers, numbers, quoted strings and operators each have a
 * branch; anything unmatched becomes a one-character Unknown token, left for the parser to report.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalneTor
{
    internal struct RalneTorToken
    {
        public TokenType type;
        /// <summary>
        /// A string token holds its unescaped content; null marks the end of the script.
        /// </summary>
        public string text;
        public int line;
    }

    internal static class RalneTorTokenizer
    {
        /// <summary>
        /// Two-character operators come first because Array.Find takes the first match: with "="
        /// ahead of "==", the text "==" would split into two "=" tokens.
        /// </summary>
        static readonly string[] operators = { "==", "!=", "<=", ">=", "&&", "||", "+", "-", "*", "/", "<", ">", "!", "=", "(", ")", "{", "}", ",", ";", "." };

        public static List<RalneTorToken> Tokenize(string source)
        {
            var tokens = new List<RalneTorToken>();
            int line = 1;
            int position = 0;
            while (position < source.Length)
            {
                char c = source[position];
                int start = position;
                string text = null;
                TokenType type;
                if (char.IsWhiteSpace(c))
                {
                    if (c == '\n')
                        line++;
                    position++;
                    continue;
                }
                if (char.IsLetter(c) || c == '_')
                {
                    while (position < source.Length && (char.IsLetterOrDigit(source[position]) || source[position] == '_'))
                        position++;
                    text = source.Substring(start, position - start);
                    // Only true and false become Boolean; every other word, keywords included, is
                    // a Litteral.
                    type = text == "true" || text == "false" ? TokenType.Boolean : TokenType.Litteral;
                }
                else if (IsDigit(source, position))
                {
                    while (IsDigit(source, position))
                        position++;
                    // A dot joins the number only when a digit follows it, so "3.25" is one token
                    // while "3.x" gives 3, "." and x.
                    if (position < source.Length && source[position] == '.' && IsDigit(source, position + 1))
                        for (position++; IsDigit(source, position); position++)
                        {
                        }
                    type = TokenType.Number;
                }
                else if (c == '"')
                {
                    // Stays Unknown unless the closing quote is reached; text then stays null, so
                    // the token carries the raw source from the opening quote onward.
                    type = TokenType.Unknown;
                    var builder = new StringBuilder();
                    // A string ends at a newline, so it can never span lines.
                    for (position++; position < source.Length && source[position] != '\n'; position++)
                    {
                        char next = position + 1 < source.Length ? source[position + 1] : '\0';
                        if (source[position] == '"')
                        {
                            position++;
                            type = TokenType.String;
                            text = builder.ToString();
                            break;
                        }
                        // Only \" and \\ are escapes; any other backslash stops the string and
                        // leaves it Unknown.
                        if (source[position] == '\\' && next != '"' && next != '\\')
                            break;
                        // For an escape, the pre-increment skips the backslash and appends the
                        // character after it.
                        builder.Append(source[position] == '\\' ? source[++position] : source[position]);
                    }
                }
                else
                {
                    string match = Array.Find(operators, o => string.CompareOrdinal(source, position, o, 0, o.Length) == 0);
                    type = match != null ? TokenType.Operator : TokenType.Unknown;
                    position += match != null ? match.Length : 1;
                }
                // Numbers, operators and unknown characters take their text straight from the
                // source slice.
                tokens.Add(new RalneTorToken { type = type, text = text ?? source.Substring(start, position - start), line = line });
            }
            return tokens;
        }

        /// <summary>
        /// Bounds-checked, so looking past the end gives false; only ASCII 0 to 9 count, unlike
        /// char.IsDigit.
        /// </summary>
        static bool IsDigit(string source, int position)
        {
            return position < source.Length && source[position] >= '0' && source[position] <= '9';
        }
    }
}
