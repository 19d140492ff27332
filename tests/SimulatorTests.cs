/*
 * Runs the assembly's entry point with console output captured in a string, then checks that the
 * stage banners appear in the listed order and that four summary lines are present.
 */
using System;
using System.IO;
using Xunit;

namespace HelloWorld
{
    public class SimulatorTests
    {
        [Fact]
        public void MainPrintsEveryStageInOrderAndTheSummary()
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                // The null target works because entry points are static, and the one-element
                // string array stands in for the command-line arguments.
                typeof(Simulator).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "anything" } });
            }
            finally
            {
                // Restoring in finally keeps later tests writing to the real console even when the
                // entry point throws.
                Console.SetOut(standardOutput);
            }
            string text = output.ToString();

            int position = 0;
            foreach (string stage in new[] { "Check CLI Pramaeters", "Set Simulation Time", "Launch Simulation",
                "Calculate Metrics", "Writig Results", "End Of simulation" })
            {
                int found = text.IndexOf(" **************** " + stage + " **************** ", position, StringComparison.Ordinal);
                Assert.True(found >= position, "Missing or out of order: " + stage);
                // Each search starts at the previous banner. A missing banner makes IndexOf return
                // -1, and one printed earlier is not found after the position, so either case
                // fails the assertion.
                position = found;
            }
            Assert.Contains("[Info] : Simulation time is 8 sec", text);
            Assert.Contains("[Info] : scaling Up cycle = 19", text);
            Assert.Contains("[Info] : scaling Down cycle = 15", text);
            Assert.Contains("[Info] : Treated requests = 10.000", text);
        }
    }
}
