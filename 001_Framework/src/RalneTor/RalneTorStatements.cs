/*
 * Statement nodes of the script interpreter. Each Execute runs against the calling function's
 * locals dictionary and returns true only when a return statement ran, passing the value out
 * through the ref result. ExecuteBlock stops at the first true, so a return nested inside if
 * blocks ends the whole function. Nodes keep programName and line so runtime errors point at their
 * place in the source.
 */
using System.Collections.Generic;

namespace RalneTor
{
    /// <summary>
    /// Shared base for nodes; programName and line are set from outside this class and read only
    /// when an error is built.
    /// </summary>
    internal abstract class RalneTorNode
    {
        internal string programName;
        internal int line;

        protected RalneTorException Error(string message)
        {
            return new RalneTorException(programName, line, message);
        }

        /// <summary>
        /// Conditions must be real bools: a number or null is not taken as true or false but raises
        /// a RalneTorException naming the type found, such as System.Int32.
        /// </summary>
        protected bool ToBoolean(object value)
        {
            if (value is bool)
                return (bool)value;
            throw Error("Boolean expected, found " + Describe(value));
        }

        /// <summary>
        /// Null gets its own text because it has no type to name.
        /// </summary>
        protected static string Describe(object value)
        {
            return value == null ? "null" : value.GetType().FullName;
        }
    }

    internal abstract class RalneTorStatement : RalneTorNode
    {
        /// <summary>
        /// Returns true when a return statement ran; its value is then in result.
        /// </summary>
        public abstract bool Execute(Dictionary<string, object> locals, ref object result);

        /// <summary>
        /// Runs statements in order; a true result propagates up, so enclosing blocks stop as well.
        /// An empty block runs nothing and returns false.
        /// </summary>
        internal static bool ExecuteBlock(List<RalneTorStatement> block, Dictionary<string, object> locals, ref object result)
        {
            foreach (RalneTorStatement statement in block)
                if (statement.Execute(locals, ref result))
                    return true;
            return false;
        }
    }

    internal sealed class RalneTorCall : RalneTorStatement
    {
        readonly RalneTorExpression _call;

        public RalneTorCall(RalneTorExpression call)
        {
            _call = call;
        }

        public override bool Execute(Dictionary<string, object> locals, ref object result)
        {
            // The call runs only for its side effects; its value is dropped and never becomes the
            // function result.
            _call.Evaluate(locals);
            return false;
        }
    }

    internal sealed class RalneTorLocalAssignment : RalneTorStatement
    {
        readonly string _name;
        readonly RalneTorExpression _value;

        public RalneTorLocalAssignment(string name, RalneTorExpression value)
        {
            _name = name;
            _value = value;
        }

        public override bool Execute(Dictionary<string, object> locals, ref object result)
        {
            // The indexer adds or overwrites, so a local needs no declaration; the value is
            // evaluated before it is stored, so x = x + 1 reads the old x.
            locals[_name] = _value.Evaluate(locals);
            return false;
        }
    }

    internal sealed class RalneTorMemberAssignment : RalneTorStatement
    {
        readonly RalneTorMember _member;
        readonly RalneTorExpression _value;

        public RalneTorMemberAssignment(RalneTorMember member, RalneTorExpression value)
        {
            _member = member;
            _value = value;
        }

        public override bool Execute(Dictionary<string, object> locals, ref object result)
        {
            // The member is handed the expression rather than a computed value, so evaluating it
            // is left to Assign.
            _member.Assign(locals, _value);
            return false;
        }
    }

    internal sealed class RalneTorReturn : RalneTorStatement
    {
        readonly RalneTorExpression _value;

        public RalneTorReturn(RalneTorExpression value)
        {
            _value = value;
        }

        public override bool Execute(Dictionary<string, object> locals, ref object result)
        {
            // A bare return, with no expression, yields null.
            result = _value == null ? null : _value.Evaluate(locals);
            return true;
        }
    }

    internal sealed class RalneTorIf : RalneTorStatement
    {
        readonly RalneTorExpression _condition;
        readonly List<RalneTorStatement> _then;
        readonly List<RalneTorStatement> _otherwise;

        public RalneTorIf(RalneTorExpression condition, List<RalneTorStatement> then, List<RalneTorStatement> otherwise)
        {
            _condition = condition;
            _then = then;
            _otherwise = otherwise;
        }

        public override bool Execute(Dictionary<string, object> locals, ref object result)
        {
            if (ToBoolean(_condition.Evaluate(locals)))
                return ExecuteBlock(_then, locals, ref result);
            // Without an else branch, a false condition simply continues with the next statement.
            return _otherwise != null && ExecuteBlock(_otherwise, locals, ref result);
        }
    }
}
