/*
 * Drives the main window through Session to check that configs are sent to a worker and saved to a
 * folder. Each test first loads the farms and one farm's workers, then presses a button and checks
 * the commands logged by the farm API, the dialogs shown or the files written.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ASconfig.Tests
{
    public class SendTests
    {
        [Fact]
        public void SendToWorkerWritesBothConfigsOnItThenRestartsAutoswitch()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                s.Select("comboWorker", "rig-01");
                s.Click("SendBtn");
                List<string> commands;
                // Rebuilds each file from the base64 chunks in the logged commands, so the
                // comparisons below are with the worker's resulting file contents.
                Dictionary<string, string> files = Session.Written(out commands);
                Assert.Equal("autoswitch stop", commands.First());
                Assert.True(commands.Count > 4);
                Assert.EndsWith("| bash && autoswitch restart", commands.Last());
                Assert.Equal(Program.Gen_conf(), files["/hive-config/autoswitch.conf"]);
                Assert.Equal(Program.Pow_conf(), files["/hive-config/autoswitch_pow.conf"]);
                // Every logged request must target farm 101 and worker 1001; joining the two ids
                // with a space lets one comparison check both.
                Assert.All(File.ReadAllLines(Session.CommandLog), l => Assert.Equal("101 1001", JObject.Parse(l)["farm_id"] + " " + JObject.Parse(l)["worker_id"]));
            }
        }

        [Fact]
        public void SendToWorkerStopsAtTheFirstRefusal()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                // A different token is typed before sending, so the refusal dialog must be the
                // last one shown and no command may reach the log.
                s.Type("exTokenTxt", "carol-token").Click("SendBtn");
                Assert.Contains("no access to this farm", s.Shown.Last());
                Assert.Empty(File.ReadAllLines(Session.CommandLog));
            }
        }

        [Fact]
        public void GenerateConfigsWritesBothFilesInAFolderForTheWorker()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                string folder = Path.Combine(s.Dir, "Configs");
                // Presets the private dialog's path; the queued "OK" then makes its ShowDialog
                // return OK with no user present.
                s.Field<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = folder;
                s.Answer("OK").Click("GenConfBtn");
                Assert.Equal(Program.Gen_conf(), File.ReadAllText(Path.Combine(folder, "amd-01_1003", "autoswitch.conf")));
                Assert.Equal(Program.Pow_conf(), File.ReadAllText(Path.Combine(folder, "amd-01_1003", "autoswitch_pow.conf")));
            }
        }
    }
}
