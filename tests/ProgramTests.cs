/*
 * Calls the program's private static binomial method and its entry point by reflection, capturing
 * console output in a StringWriter to check the printed text.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Pascals2.Tests
{
    public class ProgramTests
    {
        static Type program = Assembly.Load("Pascals2").GetType("Pascals2.Program");

        [Fact]
        public void BinomialPrintsEveryRowAsked()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            var binomial = program.GetMethod("binomial", BindingFlags.NonPublic | BindingFlags.Static);
            binomial.Invoke(null, new object[] { 5.0 });
            // Argument 5.0 gives five rows, each ending in a comma and two spaces.
            Assert.Equal("1,  \n1, 1,  \n1, 2, 1,  \n1, 3, 3, 1,  \n1, 4, 6, 4, 1,  \n", output.ToString());
            binomial.Invoke(null, new object[] { 25.0 });
            // The writer still holds the first call's rows, so this only checks that the row
            // starting 1, 24 appears somewhere.
            Assert.Contains("\n1, 24, 276, 2024, ", output.ToString());
        }

        [Fact]
        public void NonNumericInputIsReported()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new StringReader("five"));
            // Record.Exception swallows any thrown exception, so only the echoed input is
            // asserted.
            Record.Exception(() => program.Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            Assert.Contains("'five'", output.ToString());
        }
    }
}
