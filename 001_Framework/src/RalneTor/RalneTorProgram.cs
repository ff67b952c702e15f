/*
 * Compiles script text into callable functions: the constructor parses the whole source at once
 * and files each parsed function by name in the inherited functions table, so syntax errors
 * surface here, tagged with programName, which the one-argument form leaves null.
 */
using System;
using System.Collections.Generic;

namespace RalneTor
{
    public class RalneTorProgram : RalneTorBaseProgram
    {
        public RalneTorProgram(string source)
            : this(source, false, null, true, null)
        {
        }

        /// <summary>
        /// The three middle arguments are accepted for the existing callers and ignored.
        /// </summary>
        public RalneTorProgram(string source, bool unusedFlag, object unusedContext, bool unusedOption, string programName)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));
            foreach (KeyValuePair<string, RalneTorFunction> pair in new RalneTorParser(source, programName).Parse())
                functions.Add(pair.Key, pair.Value);
        }
    }
}
