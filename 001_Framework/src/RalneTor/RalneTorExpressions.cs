/*
 * Defines the expression tree that script functions evaluate against a dictionary of local
 * variables. Each node's Evaluate returns a boxed value from a constant, a local, a type
 * reference, a call to a script function, a reflected .NET member access, or a unary or binary
 * operator. Arithmetic stays in int when both operands are int and otherwise widens to double.
 * Member accesses resolve through RalneTorBinder and keep a one-entry cache of their last lookup.
 * Failures are thrown through Error with a message that names the offending value or member.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using RalneTor.DataTypes;

namespace RalneTor
{
    internal abstract class RalneTorExpression : RalneTorNode
    {
        public abstract object Evaluate(Dictionary<string, object> locals);

        /// <summary>
        /// Evaluates the expressions from left to right, so side effects in earlier arguments
        /// happen first.
        /// </summary>
        internal static object[] EvaluateAll(List<RalneTorExpression> expressions, Dictionary<string, object> locals)
        {
            var values = new object[expressions.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = expressions[i].Evaluate(locals);
            return values;
        }
    }

    internal sealed class RalneTorConstant : RalneTorExpression
    {
        readonly object _value;

        public RalneTorConstant(object value)
        {
            _value = value;
        }

        public override object Evaluate(Dictionary<string, object> locals)
        {
            return _value;
        }
    }

    internal sealed class RalneTorLocal : RalneTorExpression
    {
        readonly string _name;

        public RalneTorLocal(string name)
        {
            _name = name;
        }

        public override object Evaluate(Dictionary<string, object> locals)
        {
            object value;
            // A name counts as a local once the parser has seen it assigned anywhere earlier in
            // the function, so in "if (c) { x = 1; } return x;" the read fails here at run time
            // when c was false.
            if (locals.TryGetValue(_name, out value))
                return value;
            throw Error("Unknown name '" + _name + "'");
        }
    }

    internal sealed class RalneTorTypeReference : RalneTorExpression
    {
        internal readonly Type type;

        public RalneTorTypeReference(Type type)
        {
            this.type = type;
        }

        /// <summary>
        /// Evaluates to the Type object itself, so a bare type name used as a value yields a
        /// System.Type.
        /// </summary>
        public override object Evaluate(Dictionary<string, object> locals)
        {
            return type;
        }
    }

    internal sealed class RalneTorFunctionCall : RalneTorExpression
    {
        internal readonly string name;
        internal readonly List<RalneTorExpression> arguments;
        /// <summary>
        /// Bound by the parser once every function of the program is known.
        /// </summary>
        internal RalneTorFunction function;

        public RalneTorFunctionCall(string name, List<RalneTorExpression> arguments)
        {
            this.name = name;
            this.arguments = arguments;
        }

        public override object Evaluate(Dictionary<string, object> locals)
        {
            // Arguments are evaluated here in the caller's locals; the callee builds its own
            // locals, so it cannot see the caller's variables.
            return function.CallFunction(EvaluateAll(arguments, locals));
        }
    }

    /// <summary>
    /// A field or property read, or a method call when arguments is not null; static when the
    /// target is a type reference.
    /// </summary>
    internal sealed class RalneTorMember : RalneTorExpression
    {
        readonly RalneTorExpression _target;
        readonly string _name;
        internal readonly List<RalneTorExpression> arguments;
        /// <summary>
        /// Holds only the last query and its member, so a call site whose receiver alternates
        /// between two types does the lookup again on each switch.
        /// </summary>
        Tuple<DataTypeQuery, MemberInfo> _cache;

        public RalneTorMember(RalneTorExpression target, string name, List<RalneTorExpression> arguments)
        {
            _target = target;
            _name = name;
            this.arguments = arguments;
        }

        public override object Evaluate(Dictionary<string, object> locals)
        {
            // Evaluated before any argument, and null for static access.
            object instance = Instance(locals);
            if (arguments == null)
            {
                MemberInfo member = Find(instance, false, null);
                // A field-or-property lookup returns either a FieldInfo or a PropertyInfo or
                // throws, so the cast to PropertyInfo holds whenever the member is not a field.
                return member is FieldInfo ? ((FieldInfo)member).GetValue(instance) : ((PropertyInfo)member).GetValue(instance);
            }
            object[] values = EvaluateAll(arguments, locals);
            var types = new List<KeyValuePair<string, Type>>();
            // Argument types are keyed by their position as a string; a null argument adds a null
            // type, which Score accepts only for reference or Nullable parameters.
            for (int i = 0; i < values.Length; i++)
                types.Add(new KeyValuePair<string, Type>(i.ToString(CultureInfo.InvariantCulture), values[i] == null ? null : values[i].GetType()));
            var method = (MethodInfo)Find(instance, false, types);
            ParameterInfo[] parameters = method.GetParameters();
            // Fits each value to the chosen parameter type, e.g. int 2 for a double parameter
            // becomes 2.0, and double 2.5 for an int parameter becomes 2 because Convert rounds
            // half to even.
            for (int i = 0; i < values.Length; i++)
                values[i] = RalneTorBinder.ConvertTo(values[i], parameters[i].ParameterType);
            // DoNotWrapExceptions lets an exception thrown by the invoked method surface as itself
            // instead of inside a TargetInvocationException.
            return method.Invoke(instance, BindingFlags.DoNotWrapExceptions, null, values, null);
        }

        public void Assign(Dictionary<string, object> locals, RalneTorExpression valueExpression)
        {
            // The target is evaluated before the value, and the member is looked up only after
            // both, so an unknown member is reported after the value's side effects have already
            // run.
            object instance = Instance(locals);
            object value = valueExpression.Evaluate(locals);
            MemberInfo member = Find(instance, true, null);
            Type type = member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
            // Applies Score's test so a value that cannot fit gets a message naming the member and
            // its type; narrowing is still allowed, so 3.7 stored into an int field becomes 4.
            if (RalneTorBinder.Score(value == null ? null : value.GetType(), type) < 0)
                throw Error("Cannot assign " + Describe(value) + " to '" + _name + "' of type " + type.FullName);
            if (member is FieldInfo)
                ((FieldInfo)member).SetValue(instance, RalneTorBinder.ConvertTo(value, type));
            else
                ((PropertyInfo)member).SetValue(instance, RalneTorBinder.ConvertTo(value, type));
        }

        object Instance(Dictionary<string, object> locals)
        {
            // Static access has no receiver, and reflection takes null as the instance for static
            // members.
            if (_target is RalneTorTypeReference)
                return null;
            object instance = _target.Evaluate(locals);
            if (instance == null)
                throw Error("Cannot reach member '" + _name + "' of null");
            return instance;
        }

        MemberInfo Find(object instance, bool isAffectation, List<KeyValuePair<string, Type>> parameters)
        {
            var reference = _target as RalneTorTypeReference;
            var query = new DataTypeQuery
            {
                type = reference != null ? reference.type : instance.GetType(),
                isStatic = reference != null,
                isAffectation = isAffectation,
                function = _name,
                parameters = parameters
            };
            // Reading _cache once into a local keeps the query and member checked together from
            // the same tuple even if another evaluation replaces it meanwhile.
            Tuple<DataTypeQuery, MemberInfo> cache = _cache;
            if (cache != null && RalneTorBinder.SameQuery(cache.Item1, query))
                return cache.Item2;
            MemberInfo member = RalneTorBinder.Find(query);
            if (member == null)
                throw Error("Cannot find " + (parameters != null ? "method" : isAffectation ? "writable field or property" : "field or property") + " '" + query.type.FullName + "." + _name + "'" + (parameters != null ? " for " + parameters.Count + " arguments" : ""));
            // Each miss replaces the single cached entry.
            _cache = Tuple.Create(query, member);
            return member;
        }
    }

    internal sealed class RalneTorUnary : RalneTorExpression
    {
        readonly string _operator;
        readonly RalneTorExpression _operand;

        public RalneTorUnary(string @operator, RalneTorExpression operand)
        {
            _operator = @operator;
            _operand = operand;
        }

        public override object Evaluate(Dictionary<string, object> locals)
        {
            object value = _operand.Evaluate(locals);
            if (_operator == "!")
                return !ToBoolean(value);
            // An int keeps its type; any other numeric type, such as long or float, is negated as
            // a double, so -(5L) gives -5.0.
            if (value is int)
                return -(int)value;
            if (RalneTorBinder.IsNumber(value))
                return -Convert.ToDouble(value, CultureInfo.InvariantCulture);
            throw Error("Operator '-' cannot apply to " + Describe(value));
        }
    }

    internal sealed class RalneTorBinary : RalneTorExpression
    {
        readonly string _operator;
        readonly RalneTorExpression _left;
        readonly RalneTorExpression _right;

        public RalneTorBinary(string @operator, RalneTorExpression left, RalneTorExpression right)
        {
            _operator = @operator;
            _left = left;
            _right = right;
        }

        public override object Evaluate(Dictionary<string, object> locals)
        {
            // && and || evaluate the right side only when the left side does not already decide
            // the result.
            if (_operator == "&&")
                return ToBoolean(_left.Evaluate(locals)) && ToBoolean(_right.Evaluate(locals));
            if (_operator == "||")
                return ToBoolean(_left.Evaluate(locals)) || ToBoolean(_right.Evaluate(locals));
            // Every other operator evaluates both sides, left first, before any type check.
            object left = _left.Evaluate(locals);
            object right = _right.Evaluate(locals);
            bool numbers = RalneTorBinder.IsNumber(left) && RalneTorBinder.IsNumber(right);
            // When either side is a string, + concatenates before any arithmetic, and null counts
            // as empty: "n=" + 1 gives "n=1", and null + "a" gives "a".
            if (_operator == "+" && (left is string || right is string))
                return string.Concat(left, right);
            // Two numbers compare as doubles, so 1 == 1.0 is true; any other pair uses
            // object.Equals, so null == null is true and 1 == "1" is false.
            if (_operator == "==" || _operator == "!=")
                return (numbers ? Convert.ToDouble(left, CultureInfo.InvariantCulture) == Convert.ToDouble(right, CultureInfo.InvariantCulture) : Equals(left, right)) == (_operator == "==");
            // From here on both sides must be numbers, so bools, strings and null are rejected for
            // arithmetic and for ordering comparisons.
            if (!numbers)
                throw Error("Operator '" + _operator + "' cannot apply to " + Describe(left) + " and " + Describe(right));
            // Two ints keep integer arithmetic: 7 / 2 gives 3, and dividing by zero throws
            // DivideByZeroException; int comparisons fall through to the double path.
            if (left is int && right is int)
            {
                int a = (int)left, b = (int)right;
                switch (_operator)
                {
                    case "+": return a + b;
                    case "-": return a - b;
                    case "*": return a * b;
                    case "/": return a / b;
                }
            }
            // Mixed or non-int numbers use double, e.g. 7 / 2.0 gives 3.5 and 1 / 0.0 gives
            // infinity.
            double x = Convert.ToDouble(left, CultureInfo.InvariantCulture), y = Convert.ToDouble(right, CultureInfo.InvariantCulture);
            switch (_operator)
            {
                case "+": return x + y;
                case "-": return x - y;
                case "*": return x * y;
                case "/": return x / y;
                case "<": return x < y;
                case ">": return x > y;
                case "<=": return x <= y;
                // The parser's precedence table holds no operator besides those handled above, so
                // the only case left is >=.
                default: return x >= y;
            }
        }
    }
}
