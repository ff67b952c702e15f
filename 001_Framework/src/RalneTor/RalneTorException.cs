using System;

namespace RalneTor
{
    public class RalneTorException : Exception
    {
        public RalneTorException(string programName, int line, string message)
            : base((programName == null ? "RalneTor program" : "RalneTor program '" + programName + "'") + ", line " + line + ": " + message)
        {
        }
    }
}
