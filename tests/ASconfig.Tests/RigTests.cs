/*
 * Tests the worker editor of the main window after Session opens the Garage farm: loading a worker
 * from the template or its saved rig file, flight-sheet matching, unsaved-change prompts,
 * templates and numeric checks. Files are read and written relative to the working directory as
 * rigs/<id>.json and default.json. Column reads one grid column's formatted text from every row,
 * so values compare as shown, e.g. "30.5".
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ASconfigLib;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ASconfig.Tests
{
    public class RigTests
    {
        static string[] Column(Session s, int column)
        {
            return s.Get<DataGridView>("AlgosGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].FormattedValue.ToString()).ToArray();
        }

        [Fact]
        public void SelectingAWorkerLoadsTheTemplateOrItsSavedRigInLineWithTheTemplate()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                // Worker 1003 has no rig file yet, as the prompt test confirms, so the template's
                // values fill the form.
                Assert.Equal("1003", s.Get<TextBox>("Worker_IDTxt").Text);
                Assert.Equal("101", s.Get<TextBox>("Farm_IDTxt").Text);
                Assert.Equal(Session.Alice, s.Get<TextBox>("exTokenTxt").Text);
                Assert.Equal("60", s.Get<TextBox>("IntervalTxt").Text);
                Assert.Equal("kheavyhash", Column(s, 0).Last());

                // A saved rig for 1001 with an algorithm, gone, that the template lacks, and
                // kawpow with its own numbers.
                File.WriteAllText("rigs/1001.json", "{\"id\":1001,\"farm_id\":101,\"name\":\"rig-01\",\"token\":\"bob-token\",\"profile\":\"\",\"min_diff\":9,\"pause\":10,\"interval\":60,\"pow_price\":0.2,\"use_pow\":1,\"ipv6\":0,\"zil\":5,"
                    + "\"algos\":[{\"name\":\"gone\",\"hr\":1.0,\"pow\":1.0},{\"name\":\"kawpow\",\"hr\":30.5,\"pow\":200.0}]}");
                s.Select("comboWorker", "rig-01");
                Assert.Equal("9", s.Get<TextBox>("MinDiffTxt").Text);
                Assert.Equal(Session.Bob, s.Get<TextBox>("exTokenTxt").Text);
                Assert.Equal(1, s.Get<ComboBox>("comboUsePow").SelectedIndex);
                Assert.Equal(2, s.Get<ComboBox>("comboZIL").SelectedIndex);
                string[] algos = JObject.Parse(File.ReadAllText("default.json"))["algos"].Select(a => (string)a["name"]).ToArray();
                // Check_Algos put both the grid and the rewritten file in default.json's order:
                // gone is dropped and kawpow, third in the template, keeps 30.5.
                Assert.Equal(algos, Column(s, 0));
                Assert.Equal("30.5", Column(s, 1)[2]);
                Assert.Equal(algos, JObject.Parse(File.ReadAllText("rigs/1001.json"))["algos"].Select(a => (string)a["name"]));
            }
        }

        [Fact]
        public void FlightSheetsAreMatchedByAlgorithmAndProfileAndRefreshed()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                string[] found = { "Found", "Not found", "More than one" };
                // With no profile the first three algorithms expect one, no and several matching
                // flight sheets; row 0 shows sheet id 5001.
                Assert.Equal(found, Column(s, 4).Take(3));
                Assert.Equal("5001", Column(s, 3)[0]);
                DataGridView grid = s.Get<DataGridView>("AlgosGrid");
                // Rows with one match are green, rows with several red.
                Assert.Equal(Color.LightGreen.ToArgb(), grid.Rows[0].DefaultCellStyle.BackColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), grid.Rows[2].DefaultCellStyle.BackColor.ToArgb());

                s.Type("ProfileTxt", "nvidia");
                // Profile nvidia makes Assign_FS look for "Autoswitch <algo> nvidia", so matches
                // move and row 0 loses its green.
                Assert.Equal(new[] { "Not found", "Found", "Not found" }, Column(s, 4).Take(3));
                Assert.Equal(SystemColors.Window.ToArgb(), grid.Rows[0].DefaultCellStyle.BackColor.ToArgb());

                s.Type("ProfileTxt", "");
                // Emptying CUR_FS and matching again marks every row Not found; RefreshFSBtn must
                // refetch the flight sheets to bring the first results back.
                HiveAPIWrapper.CUR_FS = new List<FlightSheets>();
                HiveAPIWrapper.Assign_FS();
                s.Click("RefreshFSBtn");
                Assert.Equal(found, Column(s, 4).Take(3));
            }
        }

        [Fact]
        public void UnsavedChangesArePromptedAndSavedOnYes()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                s.Shown.Clear();
                s.Get<ComboBox>("comboWorker").Focus();
                // No edits, so focusing the worker combo prompts nothing.
                Assert.Empty(s.Shown);

                s.Answer("No", "Yes").Type("MinDiffTxt", "7");
                s.Get<ComboBox>("comboWorker").Focus();
                Assert.Equal("Need Save", s.Shown.Single().Split(':')[0]);
                Assert.False(File.Exists("rigs/1003.json"));
                s.Type("PauseTxt", "15").Get<ComboBox>("comboWorker").Focus();
                // Yes also saves the earlier min_diff 7, so the No kept the unsaved edit.
                Assert.Equal(7, (int)JObject.Parse(File.ReadAllText("rigs/1003.json"))["min_diff"]);
                s.Get<ComboBox>("comboWorker").Focus();
                // After saving, a further focus prompts nothing, since nothing changed.
                Assert.Equal(2, s.Shown.Count);

                // SaveBtn saves without a prompt, so the count stays at two.
                s.Type("IntervalTxt", "90").Click("SaveBtn").Get<ComboBox>("comboWorker").Focus();
                Assert.Equal(90, (int)JObject.Parse(File.ReadAllText("rigs/1003.json"))["interval"]);
                Assert.Equal(2, s.Shown.Count);
            }
        }

        [Fact]
        public void TemplateIsSavedWithoutTheWorkerAndLoadedIntoAnother()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                string template = Path.Combine(s.Dir, "Template", "fast.tpl");
                s.Field<SaveFileDialog>("saveTemplate").FileName = template;
                s.Answer("Save").Type("MinDiffTxt", "3").Click("SaveTmpBtn");
                JObject saved = JObject.Parse(File.ReadAllText(template));
                // The template file blanks id, farm_id, name and token but keeps the edited
                // settings, here min_diff 3.
                Assert.Equal(new object[] { 0, 0, "template", "token", 3 }, new object[] { (int)saved["id"], (int)saved["farm_id"], (string)saved["name"], (string)saved["token"], (int)saved["min_diff"] });
                // The worker in memory keeps its own id and token after the template save.
                Assert.Equal(1003, HiveAPIWrapper.SEL_WORKER.id);
                Assert.Equal(Session.Alice, HiveAPIWrapper.SEL_WORKER.token);

                s.Select("comboWorker", "rig-02");
                Assert.Equal("5", s.Get<TextBox>("MinDiffTxt").Text);
                s.Field<OpenFileDialog>("loadTemplate").FileName = template;
                s.Answer("Open").Click("LoadTmpBtn");
                // Loading into rig-02 takes min_diff from the template but keeps worker id 1002
                // and its token.
                Assert.Equal("3", s.Get<TextBox>("MinDiffTxt").Text);
                Assert.Equal("1002", s.Get<TextBox>("Worker_IDTxt").Text);
                Assert.Equal(Session.Alice, HiveAPIWrapper.SEL_WORKER.token);
            }
        }

        [Fact]
        public void NumericFieldsRefuseWhatIsNotANumber()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                s.Shown.Clear();
                s.Type("MinDiffTxt", "abc").Type("MinDiffTxt", "6").Type("PowPriceTxt", "0,5").Type("PowPriceTxt", "-1").Type("PowPriceTxt", "0.25");
                // "abc" is refused as not a number, and "0,5" and "-1" as not positive, so a comma
                // is no decimal separator; only 6 and 0.25 reach the worker.
                Assert.Equal(new[] { "Error: Only numbers allowed", "Error: Only positive numbers are allowed", "Error: Only positive numbers are allowed" }, s.Shown);
                Assert.Equal(6, HiveAPIWrapper.SEL_WORKER.min_diff);
                Assert.Equal(0.25, HiveAPIWrapper.SEL_WORKER.pow_price);

                DataGridView grid = s.Get<DataGridView>("AlgosGrid");
                grid.CurrentCell = grid[1, 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1,5";
                grid.CurrentCell = grid[2, 0];
                // Leaving grid cell [1,0], the hr of row 0, holding "1,5" shows the same error and
                // leaves hr at 0.
                Assert.Equal("Error: Only positive numbers are allowed", s.Shown.Last());
                Assert.Equal(0, HiveAPIWrapper.SEL_WORKER.algos[0].hr);
            }
        }
    }
}
