/*
 * Runs one parsed script function. A call checks the argument count against the declared
 * parameters, binds each argument to its parameter name in a fresh locals dictionary, and runs the
 * body. The body can set the result through the ref argument, and the call returns null when it
 * never does.
 */
using System.Collections.Generic;

namespace RalneTor
{
    public class RalneTorFunction
    {
        readonly string _programName;
        readonly int _line;
        readonly string _name;
        readonly string[] _parameters;
        readonly List<RalneTorStatement> _body;

        internal RalneTorFunction(string programName, int line, string name, string[] parameters, List<RalneTorStatement> body)
        {
            _programName = programName;
            _line = line;
            _name = name;
            _parameters = parameters;
            _body = body;
        }

        internal int ParameterCount
        {
            get { return _parameters.Length; }
        }

        public object CallFunction(object[] args)
        {
            // A null argument array counts as zero arguments.
            int count = args == null ? 0 : args.Length;
            if (count != _parameters.Length)
                throw new RalneTorException(_programName, _line, "Function '" + _name + "' expects " + _parameters.Length + " arguments, got " + count);
            var locals = new Dictionary<string, object>();
            // Parameters bind in order, so with a repeated name the last argument wins: f(a, a)
            // called with 1 and 2 sees a as 2.
            for (int i = 0; i < count; i++)
                locals[_parameters[i]] = args[i];
            object result = null;
            RalneTorStatement.ExecuteBlock(_body, locals, ref result);
            return result;
        }
    }
}
