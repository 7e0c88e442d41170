/*
 * Runs the example as a child process with a finish delay of 2 seconds, pipes a command script
 * into it, and checks the last lines it prints; the cases step from the quest through the credits
 * to each end screen button.
 */
using System.Diagnostics;
using Xunit;

namespace EndDemo.Tests
{
    public class EndDemoTests
    {
        /// <summary>
        /// Quest, 2 seconds ticked, the cutscene stopped, then one more tick: the cases below build
        /// on this run, which reaches the credits.
        /// </summary>
        private const string Credits = "quest|tick 2|stop|tick 1";
        private const string EndScreen = "EndScreenUiPanelController; Paused; input True; time 0; cursor True";

        [Theory]
        [InlineData("tick 5", "HUDPanelController; Paused; input True; time 1; cursor True")]
        [InlineData("quest|tick 1", "HUDPanelController; Paused; input True; time 1; cursor True")]
        [InlineData("quest|tick 1|quest|tick 1", "HUDPanelController; Playing; input False; time 1; cursor True")]
        [InlineData("quest|tick 2|stop", "HUDPanelController; Paused; input True; time 1; cursor True")]
        [InlineData(Credits, "CreditsPanelController; Paused; input True; time 0; cursor True")]
        [InlineData("quest|show CreditsPanelController|tick 2|stop|tick 1",
            "HUDPanelController CreditsPanelController; Paused; input True; time 1; cursor True")]
        [InlineData(Credits + "|click Exit_Button", EndScreen)]
        [InlineData(Credits + "|click Exit_Button|click Continue_Button",
            "sound: Play_Submit\nHUDPanelController; Paused; input True; time 1; cursor False")]
        [InlineData(Credits + "|click Exit_Button|click Menu_Button", "sound: Play_Submit\nloading scene MainMenu\n" + EndScreen)]
        [InlineData(Credits + "|click Exit_Button|click Options_Button", "sound: Play_Submit\n" + EndScreen)]
        public void EndOfDemo(string p_commands, string p_lastLines)
        {
            // Expects EndDemo.Example.dll in the working directory; the argument 2 is the finish
            // delay in seconds.
            var start = new ProcessStartInfo("dotnet", "EndDemo.Example.dll 2")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using var process = Process.Start(start);
            // Each '|' in a case string becomes a command line, and closing input ends the
            // example's read loop.
            process.StandardInput.Write(p_commands.Replace('|', '\n') + "\n");
            process.StandardInput.Close();
            // Only the tail is checked: every command prints a status line, and sound or
            // scene-load lines print just before the status line of the command that caused them.
            Assert.EndsWith(p_lastLines + "\n", process.StandardOutput.ReadToEnd());
        }
    }
}
