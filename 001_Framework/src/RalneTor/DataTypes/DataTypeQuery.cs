/*
 * Holds a query's target type, static and assignment flags, function name and named, typed
 * parameter list.
 */
using System;
using System.Collections.Generic;

namespace RalneTor.DataTypes
{
    public struct DataTypeQuery
    {
        public Type type;
        public bool isStatic;
        public bool isAffectation;
        public string function;
        public List<KeyValuePair<string, Type>> parameters;
    }
}
