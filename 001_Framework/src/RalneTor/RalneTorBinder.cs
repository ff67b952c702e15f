/*
 * Resolves script member accesses against .NET types by reflection and converts values to fit the
 * member found. Find picks a field, property or method for a query. For methods it adds up Score
 * over each argument and keeps the overload with the highest total, and ConvertTo then fits each
 * value to the chosen parameter type. SameQuery lets a caller reuse a member found earlier when
 * type, name, static-ness, read-or-write and argument types all match.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using RalneTor.DataTypes;

namespace RalneTor
{
    internal static class RalneTorBinder
    {
        /// <summary>
        /// Null parameters look up a field or property; a list, even empty, looks up a method.
        /// </summary>
        public static MemberInfo Find(DataTypeQuery query)
        {
            // Static lookups flatten the hierarchy so public static members declared on base types
            // are found; instance lookups already see inherited public members.
            BindingFlags flags = BindingFlags.Public | (query.isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
            if (query.parameters == null)
            {
                FieldInfo field = query.type.GetField(query.function, flags);
                // For a write, readonly and const fields count as not found, so the caller reports
                // that no writable member exists instead of failing inside SetValue.
                if (field != null)
                    return query.isAffectation && (field.IsInitOnly || field.IsLiteral) ? null : field;
                // Properties are scanned by name, skipping indexers and keeping only those with a
                // public setter for a write or a public getter for a read.
                foreach (PropertyInfo property in query.type.GetProperties(flags))
                    if (property.Name == query.function && property.GetIndexParameters().Length == 0 && (query.isAffectation ? property.GetSetMethod() : property.GetGetMethod()) != null)
                        return property;
                return null;
            }
            MethodInfo best = null;
            // Starting at -1 means a method whose arguments do not fit (total -1) never wins,
            // while a zero-parameter method, whose total is 0, does.
            int bestScore = -1;
            foreach (MethodInfo method in query.type.GetMethods(flags))
            {
                if (method.Name != query.function || method.ContainsGenericParameters)
                    continue;
                ParameterInfo[] parameters = method.GetParameters();
                if (parameters.Length != query.parameters.Count)
                    continue;
                int score = 0;
                // The loop stops at the first argument that cannot be passed, because the total is
                // already -1.
                for (int i = 0; i < parameters.Length && score >= 0; i++)
                {
                    int argumentScore = Score(query.parameters[i].Value, parameters[i].ParameterType);
                    // One unpassable argument makes the whole total -1, e.g. scores 3 and 2 add up
                    // to 5, but 3 and -1 give -1.
                    score = argumentScore < 0 ? -1 : score + argumentScore;
                }
                // Strict comparison keeps the first of two equally scored overloads in GetMethods
                // order.
                if (score > bestScore)
                {
                    best = method;
                    bestScore = score;
                }
            }
            // Null when no public method with that name and parameter count accepts every
            // argument.
            return best;
        }

        /// <summary>
        /// -1 when a value of the argument type cannot be passed; higher is a closer match, and a
        /// double narrowed to an integer type scores lowest.
        /// </summary>
        public static int Score(Type argument, Type parameter)
        {
            // A null argument fits reference types and Nullable types with score 1, but no plain
            // value type.
            if (argument == null)
                return !parameter.IsValueType || Nullable.GetUnderlyingType(parameter) != null ? 1 : -1;
            if (argument == parameter)
                return 3;
            if (parameter.IsAssignableFrom(argument))
                return 2;
            // A Nullable parameter is compared through its underlying type, so an int argument
            // still fits a double? parameter.
            Type target = Nullable.GetUnderlyingType(parameter) ?? parameter;
            if (!IsNumeric(argument) || !IsNumeric(target))
                return -1;
            // In TypeCode order Single, Double and Decimal come after every integer code, so a
            // floating or decimal argument for an integer parameter scores 0 and loses to any
            // other numeric pairing: double to int scores 0, int to double scores 1.
            return Type.GetTypeCode(argument) >= TypeCode.Single && Type.GetTypeCode(target) < TypeCode.Single ? 0 : 1;
        }

        public static object ConvertTo(object value, Type type)
        {
            // Null and values already of the target type pass through unchanged; anything else
            // goes through Convert.ChangeType with the invariant culture, which rounds a double to
            // the nearest integer (2.7 becomes 3) and throws OverflowException when the value is
            // out of range.
            if (value == null || type.IsInstanceOfType(value))
                return value;
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }

        public static bool IsNumber(object value)
        {
            return value != null && IsNumeric(value.GetType());
        }

        static bool IsNumeric(Type type)
        {
            TypeCode code = Type.GetTypeCode(type);
            // Enums have integral type codes and are excluded explicitly; Boolean and Char come
            // before SByte, so they are not numbers here.
            return !type.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        public static bool SameQuery(DataTypeQuery a, DataTypeQuery b)
        {
            // Types are compared by reference, which for runtime Type objects is identity, and
            // names are compared by string value.
            if (a.type != b.type || a.isStatic != b.isStatic || a.isAffectation != b.isAffectation || a.function != b.function)
                return false;
            // A field-or-property query, with its null list, matches only another
            // field-or-property query.
            if (a.parameters == null || b.parameters == null)
                return a.parameters == b.parameters;
            if (a.parameters.Count != b.parameters.Count)
                return false;
            // Argument types are compared by position and the keys are ignored; a null argument
            // has a null type, so calling with null and then with a string misses a cache built
            // for two strings.
            for (int i = 0; i < a.parameters.Count; i++)
                if (a.parameters[i].Value != b.parameters[i].Value)
                    return false;
            return true;
        }
    }
}
