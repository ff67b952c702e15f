/*
 * Turns script source into named functions by recursive descent over the tokenizer's output. Parse
 * rejects unknown tokens first, reads function definitions until the tokens run out, then binds
 * every recorded call to its function and checks argument counts, so a function may call one
 * defined later, or itself. Statements are returns, if/else, assignments and calls; expressions
 * climb a precedence table from || down to * and /, then unary operators, member access and
 * primaries. A name that is neither a local nor a call resolves as a .NET type, loading more
 * assemblies when needed, with that bookkeeping static and shared by every parser.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace RalneTor
{
    internal sealed class RalneTorParser
    {
        /// <summary>
        /// Keywords can never be names, so "null" parses as the constant and "if" cannot be a
        /// variable.
        /// </summary>
        static readonly HashSet<string> keywords = new HashSet<string> { "function", "return", "if", "else", "null" };
        /// <summary>
        /// Loaded assemblies whose references have been gathered, and the assembly names tried: once loaded an assembly
        /// is among the loaded ones, and a failed load fails again.
        /// </summary>
        static readonly HashSet<System.Reflection.Assembly> sweptAssemblies = new HashSet<System.Reflection.Assembly>();
        static readonly HashSet<string> triedAssemblies = new HashSet<string>();
        /// <summary>
        /// Operator levels ordered from lowest to highest precedence; ParseExpression descends one
        /// level per recursion.
        /// </summary>
        static readonly string[][] levels = { new[] { "||" }, new[] { "&&" }, new[] { "==", "!=" }, new[] { "<", ">", "<=", ">=" }, new[] { "+", "-" }, new[] { "*", "/" } };

        readonly List<RalneTorToken> _tokens;
        readonly string _programName;
        /// <summary>
        /// Functions defined so far, keyed by name; Parse returns this same dictionary.
        /// </summary>
        readonly Dictionary<string, RalneTorFunction> _functions = new Dictionary<string, RalneTorFunction>();
        /// <summary>
        /// Every call expression parsed, kept so it can be bound once every function is known.
        /// </summary>
        readonly List<RalneTorFunctionCall> _calls = new List<RalneTorFunctionCall>();
        /// <summary>
        /// Parameters and every name assigned so far in the current function.
        /// </summary>
        HashSet<string> _locals;
        /// <summary>
        /// Index of the next token to consume.
        /// </summary>
        int _position;

        public RalneTorParser(string source, string programName)
        {
            _tokens = RalneTorTokenizer.Tokenize(source);
            _programName = programName;
        }

        /// <summary>
        /// Must be called once per parser, since the position and tables are not reset.
        /// </summary>
        public Dictionary<string, RalneTorFunction> Parse()
        {
            // An unknown token fails with its own message instead of a confusing "Expected" error
            // later on.
            foreach (RalneTorToken token in _tokens)
                if (token.type == TokenType.Unknown)
                    throw Error(token, "Unknown token '" + token.text + "'");
            while (_position < _tokens.Count)
                ParseFunction();
            // Binding waits until every function is parsed, which is what allows forward
            // references and recursion.
            foreach (RalneTorFunctionCall call in _calls)
            {
                if (!_functions.TryGetValue(call.name, out call.function))
                    throw new RalneTorException(_programName, call.line, "Unknown function '" + call.name + "'");
                // A wrong argument count is caught at load time, and CallFunction checks it again
                // when the call runs.
                if (call.function.ParameterCount != call.arguments.Count)
                    throw new RalneTorException(_programName, call.line, "Function '" + call.name + "' expects " + call.function.ParameterCount + " arguments, got " + call.arguments.Count);
            }
            return _functions;
        }

        void ParseFunction()
        {
            Expect("function");
            RalneTorToken name = ExpectName();
            // A repeated function name is rejected rather than replacing the earlier one.
            if (_functions.ContainsKey(name.text))
                throw Error(name, "Function '" + name.text + "' is defined twice");
            var parameters = new List<string>();
            Expect("(");
            if (!Accept(")"))
            {
                do
                    parameters.Add(ExpectName().text);
                while (Accept(","));
                Expect(")");
            }
            // Each function starts a fresh set of locals holding only its parameters, so names
            // assigned in one function are unknown in the next.
            _locals = new HashSet<string>(parameters);
            _functions[name.text] = new RalneTorFunction(_programName, name.line, name.text, parameters.ToArray(), ParseBlock());
        }

        List<RalneTorStatement> ParseBlock()
        {
            Expect("{");
            var block = new List<RalneTorStatement>();
            while (!Accept("}"))
            {
                // Past the last token Peek returns a token with null text, so a missing closing
                // brace fails here instead of looping forever.
                if (Peek().text == null)
                    throw Unexpected("'}'");
                block.Add(ParseStatement());
            }
            return block;
        }

        RalneTorStatement ParseStatement()
        {
            RalneTorToken token = Peek();
            if (Accept("return"))
            {
                // A bare "return;" has a null value expression.
                RalneTorExpression value = Is(";") ? null : ParseExpression();
                Expect(";");
                return At(new RalneTorReturn(value), token);
            }
            if (Accept("if"))
            {
                Expect("(");
                RalneTorExpression condition = ParseExpression();
                Expect(")");
                List<RalneTorStatement> then = ParseBlock();
                // "else if" becomes an else block holding one nested if statement, so chains of
                // any length nest.
                List<RalneTorStatement> otherwise = !Accept("else") ? null : Is("if") ? new List<RalneTorStatement> { ParseStatement() } : ParseBlock();
                return At(new RalneTorIf(condition, then, otherwise), token);
            }
            RalneTorStatement statement;
            // Two-token lookahead: a name followed by "=" is a local assignment, while anything
            // else, "a.b = 1" included, is parsed as an expression first.
            if (IsName(0) && Is("=", 1))
            {
                _position += 2;
                statement = new RalneTorLocalAssignment(token.text, ParseExpression());
                // The name is added after its value is parsed, so "x = x;" fails when x is new,
                // since the right side then looks up a type called x.
                _locals.Add(token.text);
            }
            else
            {
                RalneTorExpression target = ParseExpression();
                var member = target as RalneTorMember;
                // Only a member read without arguments can be assigned; a method call on the left
                // is rejected.
                if (Accept("="))
                {
                    if (member == null || member.arguments != null)
                        throw Error(token, "Only a name or a member can be assigned");
                    // Expressions with no effect, such as "a + 1;", are rejected; only function
                    // calls and method calls can stand alone as statements.
                    statement = new RalneTorMemberAssignment(member, ParseExpression());
                }
                else if (target is RalneTorFunctionCall || member != null && member.arguments != null)
                    statement = new RalneTorCall(target);
                else
                    throw Error(token, "A statement must be a call or an assignment");
            }
            Expect(";");
            return At(statement, token);
        }

        RalneTorExpression ParseExpression(int level = 0)
        {
            // Past the highest level, parsing drops to unary operators and primaries.
            if (level == levels.Length)
                return ParseUnary();
            RalneTorExpression left = ParseExpression(level + 1);
            while (true)
            {
                RalneTorToken token = Peek();
                if (token.type != TokenType.Operator || Array.IndexOf(levels[level], token.text) < 0)
                    return left;
                _position++;
                // The loop makes operators at the same level associate to the left: 8 - 3 - 2
                // parses as (8 - 3) - 2, giving 3.
                left = At(new RalneTorBinary(token.text, left, ParseExpression(level + 1)), token);
            }
        }

        RalneTorExpression ParseUnary()
        {
            RalneTorToken token = Peek();
            // Unary operators take a unary operand, so "-a.b" negates the member a.b and "!!x"
            // nests.
            if (Accept("!") || Accept("-"))
                return At(new RalneTorUnary(token.text, ParseUnary()), token);
            RalneTorExpression expression = ParsePrimary();
            // Member access chains to the left: a.b.c(1) is a call of c on a.b.
            while (Accept("."))
            {
                RalneTorToken name = ExpectName();
                expression = At(new RalneTorMember(expression, name.text, Accept("(") ? ParseArguments() : null), name);
            }
            return expression;
        }

        RalneTorExpression ParsePrimary()
        {
            RalneTorToken token = Peek();
            if (token.type == TokenType.Number)
            {
                _position++;
                // A literal with a dot becomes a double; any other literal must fit an int without
                // a sign, so 2147483648 is rejected even when written as -2147483648.
                if (token.text.Contains('.'))
                    return At(new RalneTorConstant(double.Parse(token.text, CultureInfo.InvariantCulture)), token);
                int number;
                if (!int.TryParse(token.text, NumberStyles.None, CultureInfo.InvariantCulture, out number))
                    throw Error(token, "Number out of range '" + token.text + "'");
                return At(new RalneTorConstant(number), token);
            }
            if (token.type == TokenType.String || token.type == TokenType.Boolean)
            {
                _position++;
                // A Boolean token's text is compared with "true", so any other text gives false.
                return At(new RalneTorConstant(token.type == TokenType.String ? token.text : (object)(token.text == "true")), token);
            }
            if (Accept("null"))
                return At(new RalneTorConstant(null), token);
            if (Accept("("))
            {
                RalneTorExpression inner = ParseExpression();
                Expect(")");
                // Parentheses only group, and add no node of their own.
                return inner;
            }
            if (!IsName(0))
                throw Unexpected("an expression");
            _position++;
            // A name followed directly by "(" is a call to a script function, never a .NET method.
            if (Accept("("))
            {
                RalneTorFunctionCall call = At(new RalneTorFunctionCall(token.text, ParseArguments()), token);
                _calls.Add(call);
                return call;
            }
            // Locals take precedence over types, so a local named like a type hides that type.
            if (_locals.Contains(token.text))
                return At(new RalneTorLocal(token.text), token);
            string path = token.text;
            Type type = FindType(path);
            // The path grows one dotted part at a time until it names a type: for
            // System.Text.StringBuilder it tries "System", then "System.Text", then the full name.
            // The loop stops at the first type found, so anything after it becomes member access.
            while (type == null && Is(".") && IsName(1))
            {
                path += "." + Peek(1).text;
                _position += 2;
                type = FindType(path);
            }
            if (type == null)
                throw Error(token, "Unknown name '" + path + "'");
            return At(new RalneTorTypeReference(type), token);
        }

        List<RalneTorExpression> ParseArguments()
        {
            var arguments = new List<RalneTorExpression>();
            // An empty argument list is an empty list, never null, which is how method calls
            // differ from field reads.
            if (Accept(")"))
                return arguments;
            do
                arguments.Add(ParseExpression());
            while (Accept(","));
            Expect(")");
            return arguments;
        }

        static Type FindType(string name)
        {
            // Type.GetType finds only types in the calling assembly and the core library when
            // given an unqualified name, so all loaded assemblies are searched next, and only
            // after that are more loaded.
            Type type = Type.GetType(name) ?? FindLoadedType(name);
            if (type == null)
            {
                LoadAssembliesThatMayHold(name);
                type = FindLoadedType(name);
            }
            return type;
        }

        static Type FindLoadedType(string name)
        {
            Type type;
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                if ((type = assembly.GetType(name)) != null)
                    return type;
            return null;
        }

        /// <summary>
        /// Loads the assemblies that the loaded ones reference, and those named by a leading part of the name, each once.
        /// </summary>
        static void LoadAssembliesThatMayHold(string name)
        {
            // The lock guards both static sets, which every parser shares.
            lock (sweptAssemblies)
            {
                var candidates = new List<System.Reflection.AssemblyName>();
                // Each loaded assembly contributes its references only the first time it is seen.
                foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    if (sweptAssemblies.Add(assembly))
                        candidates.AddRange(assembly.GetReferencedAssemblies());
                // Adds every leading dotted prefix as an assembly name: for "A.B.C" it adds
                // "A.B.C", "A.B" and "A".
                for (int end = name.Length; end > 0; end = name.LastIndexOf('.', end - 1))
                    candidates.Add(new System.Reflection.AssemblyName(name.Substring(0, end)));
                foreach (System.Reflection.AssemblyName candidate in candidates)
                {
                    // Each assembly name is tried once for the life of the process, whether or not
                    // it loaded.
                    if (!triedAssemblies.Add(candidate.FullName))
                        continue;
                    // Only IOException failures, such as an assembly file that is not found, are
                    // ignored; any other load failure propagates.
                    try
                    {
                        System.Reflection.Assembly.Load(candidate);
                    }
                    catch (System.IO.IOException)
                    {
                    }
                }
            }
        }

        RalneTorToken Peek(int offset = 0)
        {
            if (_position + offset < _tokens.Count)
                return _tokens[_position + offset];
            // Past the end the token is an Operator with null text on the last token's line, so no
            // text matches it and errors can point near the end of the script.
            return new RalneTorToken { type = TokenType.Operator, line = _tokens.Count > 0 ? _tokens[_tokens.Count - 1].line : 1 };
        }

        bool Is(string text, int offset = 0)
        {
            RalneTorToken token = Peek(offset);
            // A string literal never matches punctuation, so a string "(" is not taken as a
            // parenthesis.
            return token.type != TokenType.String && token.text == text;
        }

        bool IsName(int offset)
        {
            RalneTorToken token = Peek(offset);
            return token.type == TokenType.Litteral && !keywords.Contains(token.text);
        }

        bool Accept(string text)
        {
            if (!Is(text))
                return false;
            _position++;
            return true;
        }

        void Expect(string text)
        {
            if (!Accept(text))
                throw Unexpected("'" + text + "'");
        }

        RalneTorToken ExpectName()
        {
            if (!IsName(0))
                throw Unexpected("a name");
            // Returns the name token and advances past it.
            return _tokens[_position++];
        }

        RalneTorException Unexpected(string expected)
        {
            RalneTorToken token = Peek();
            // Null text means Peek ran past the last token.
            return Error(token, "Expected " + expected + " but found " + (token.text == null ? "end of script" : "'" + token.text + "'"));
        }

        RalneTorException Error(RalneTorToken token, string message)
        {
            return new RalneTorException(_programName, token.line, message);
        }

        T At<T>(T node, RalneTorToken token) where T : RalneTorNode
        {
            // Stamps each node with the program name and the token's line, which RalneTorException
            // later puts in its message.
            node.programName = _programName;
            node.line = token.line;
            return node;
        }
    }
}
