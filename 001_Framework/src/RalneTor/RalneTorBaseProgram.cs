/*
 * Holds script functions by name; GetFunction returns null for a null or unknown name instead of
 * throwing.
 */
using System.Collections.Generic;

namespace RalneTor
{
    public class RalneTorBaseProgram
    {
        protected readonly Dictionary<string, RalneTorFunction> functions = new Dictionary<string, RalneTorFunction>();

        public RalneTorFunction GetFunction(string name)
        {
            RalneTorFunction function;
            return name != null && functions.TryGetValue(name, out function) ? function : null;
        }
    }
}
