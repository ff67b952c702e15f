/*
 * xUnit checks of the script language end to end: arithmetic and logic, calls into .NET types and
 * overloads, branching, member assignment, recursion, and the program name and line carried by
 * parse and runtime errors.
 */
using RalneTor;
using Xunit;

namespace Tests
{
    public class RalneTorTarget
    {
        /// <summary>
        /// Counter is set before it is used, because static values persist between tests.
        /// </summary>
        public static int Counter;
        public static string Label { get; set; }
        public float Width { get; set; }
    }

    public class RalneTorTests
    {
        /// <summary>
        /// Compiles the script anew each time and calls one function with the given arguments.
        /// </summary>
        static object Run(string script, string function, params object[] args)
        {
            return new RalneTorProgram(script).GetFunction(function).CallFunction(args);
        }

        [Fact]
        public void ComputesFromArgumentsAndDotNetMethodOverloads()
        {
            const string script = "function f(a, b) { return System.Math.Max(a, b) * 2; }";
            // Max(3, 7) picks the int overload: 7 * 2 = 14.
            Assert.Equal(14, (int)Run(script, "f", 3, 7));
            // With 2.5 the double overload is chosen: 2.5 * 2 = 5.0, a double.
            Assert.Equal(5.0, (double)Run(script, "f", 1, 2.5));
        }

        [Fact]
        public void FindsDotNetTypeWhoseAssemblyIsNotLoadedYet()
        {
            // The HtmlEncoder type must be found even before its assembly is loaded; "<" is
            // encoded as "&lt;".
            Assert.Equal("a&lt;b", Run("function f() { return System.Text.Encodings.Web.HtmlEncoder.Default.Encode(\"a<b\"); }", "f"));
        }

        [Fact]
        public void IfElseIfTakesEachBranchAndBareReturnGivesNull()
        {
            var sign = new RalneTorProgram(
                "function sign(x) {\n" +
                "  if (x < 0) { return \"negative\"; } else if (x == 0) { return; } else { word = \"positive\"; }\n" +
                "  return word;\n" +
                "}").GetFunction("sign");
            Assert.Equal("negative", sign.CallFunction(new object[] { -3 }));
            // x == 0 takes the bare return, giving null.
            Assert.Null(sign.CallFunction(new object[] { 0 }));
            // word is created in the else branch and read after the if, since locals last for the
            // whole call.
            Assert.Equal("positive", sign.CallFunction(new object[] { 4 }));
        }

        [Fact]
        public void AssignsStaticAndInstanceMembersWithConversion()
        {
            // Counter is static, so it is reset before the script adds 5.
            RalneTorTarget.Counter = 1;
            var target = new RalneTorTarget();
            Run("function set(target) {\n" +
                "  Tests.RalneTorTarget.Counter = Tests.RalneTorTarget.Counter + 5;\n" +
                "  Tests.RalneTorTarget.Label = \"n\" + 1 + 2;\n" +
                "  target.Width = 2.5;\n" +
                "}", "set", target);
            Assert.Equal(6, RalneTorTarget.Counter);
            Assert.Equal("n12", RalneTorTarget.Label);
            Assert.Equal(2.5f, target.Width);
        }

        [Fact]
        public void CallsLaterDefinedRecursiveFunctionWithItsOwnLocals()
        {
            var program = new RalneTorProgram(
                "function main() { return factorial(5) + factorial(1); }\n" +
                "function factorial(n) { if (n <= 1) { return 1; } rest = factorial(n - 1); return n * rest; }");
            // main calls factorial, which is defined after it: 120 + 1 = 121; each call has its
            // own n and rest.
            Assert.Equal(121, program.GetFunction("main").CallFunction(new object[0]));
            // Called without the argument for its parameter, factorial fails with
            // RalneTorException.
            Assert.Throws<RalneTorException>(() => program.GetFunction("factorial").CallFunction(new object[0]));
        }

        [Fact]
        public void UnknownCharacterIsReportedWithProgramAndLine()
        {
            var error = Assert.Throws<RalneTorException>(() => new RalneTorProgram("function f() {\n  x = 1 # 2;\n}", false, null, true, "Door"));
            Assert.Contains("'Door'", error.Message);
            Assert.Contains("line 2", error.Message);
            Assert.Contains("'#'", error.Message);
        }

        [Fact]
        public void SyntaxErrorIsReportedWithLine()
        {
            var error = Assert.Throws<RalneTorException>(() => new RalneTorProgram("function f() {\n  return 1\n}"));
            Assert.Contains("line 3", error.Message);
            Assert.Contains("';'", error.Message);
        }

        [Fact]
        public void UnknownDotNetMemberIsReportedWithProgramLineAndMember()
        {
            var function = new RalneTorProgram("function f() {\n\n  return System.Math.Maxx(1, 2);\n}", false, null, true, "Door").GetFunction("f");
            var error = Assert.Throws<RalneTorException>(() => function.CallFunction(new object[0]));
            Assert.Contains("'Door'", error.Message);
            Assert.Contains("line 3", error.Message);
            Assert.Contains("System.Math.Maxx", error.Message);
        }

        [Fact]
        public void UnknownFunctionFailsAtCompileTime()
        {
            // Unlike .NET members, an undefined script function is rejected at construction.
            var error = Assert.Throws<RalneTorException>(() => new RalneTorProgram("function f() {\n  g(1);\n}"));
            Assert.Contains("'g'", error.Message);
        }

        [Fact]
        public void OperatorsFollowPrecedenceAndAssociativity()
        {
            const string script =
                "function arithmetic() { return 10 - 4 - 3 + 2 * (1 + 2) - -1 + 7 / 2; }\n" +
                "function logic() { return 1 == 2 && 2 == 3 || 1 + 1 == 2 && !(2 < 1); }";
            // Left-associative: 10 - 4 - 3 = 3, + 2 * 3 = 9, - -1 = 10, + 7 / 2 (integer 3) = 13.
            Assert.Equal(13, Run(script, "arithmetic"));
            // && binds tighter than ||: false || (true && true) is true.
            Assert.Equal(true, Run(script, "logic"));
        }
    }
}
