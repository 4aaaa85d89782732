/*
 * Drives the main window through Session, pressing buttons, picking combo items and answering
 * dialogs, then checks what was shown, what the combos list and what reached default.json and the
 * accounts file. The test data lets Alice's token see Garage and Cellar and Bob's see Garage and
 * Attic. Entries in s.Shown read as "Title: text" for messages or as a form's title.
 */
using System.IO;
using System.Windows.Forms;
using ASconfigLib;
using Xunit;

namespace ASconfig.Tests
{
    public class FarmTests
    {
        [Fact]
        public void GetFarmsListNeedsAValidAccountThenListsOwnersFarmsAndTheNewTemplate()
        {
            using (Session s = new Session())
            {
                s.Click("GetDataBtn");
                Assert.Equal(new[] { "Error: Please, add Account first" }, s.Shown);
            }
            using (Session s = new Session("mallory-token"))
            {
                s.Click("GetDataBtn");
                // The API refuses an unknown token and Call shows the refusal text, expected
                // second; GetFarms then fills nothing, so the owner combo stays empty.
                Assert.Contains("Unauthenticated", s.Shown[1]);
                Assert.Empty(s.Items("comboOwner"));
            }
            using (Session s = new Session(Session.Alice, Session.Bob))
            {
                Assert.Equal(new[] { "alice", "bob" }, s.Items("comboAcc"));
                s.Click("GetDataBtn");
                // The Update form is expected because the published version differs here; the next
                // test publishes the program's own 1.0.0 and expects none.
                Assert.Equal(new[] { "Update" }, s.Shown);
                Assert.Equal(new[] { "All owners", "Alice" }, s.Items("comboOwner"));
                Assert.Equal(new[] { "Garage (Alice)", "Cellar (Alice)" }, s.Items("comboFarm"));
                // GetDefault copied the published template, which lists kheavyhash, over the local
                // default.json.
                Assert.Contains("kheavyhash", File.ReadAllText("default.json"));
            }
        }

        [Fact]
        public void GetFarmsListKeepsTheTemplateWithoutAValidPublishedOneAndSkipsTheSameVersion()
        {
            using (Session s = new Session(Session.Alice))
            {
                string template = File.ReadAllText("default.json");
                // An empty update address makes Download return null, so this click fetches
                // nothing from it.
                HiveAPIWrapper.UPDATE_URL = "";
                s.Click("GetDataBtn");
                // Publishes the same version, with a newline GetVersion trims, and a template with
                // no algorithms.
                string published = Directory.CreateDirectory(Path.Combine(s.Dir, "published")).FullName;
                File.WriteAllText(Path.Combine(published, "version"), "1.0.0\n");
                File.WriteAllText(Path.Combine(published, "default.json"), "{\"algos\":[]}");
                HiveAPIWrapper.UPDATE_URL = new System.Uri(published).AbsoluteUri;
                s.Click("GetDataBtn");
                Assert.Empty(s.Shown);
                // GetDefault refused the empty template, so default.json keeps its earlier text.
                Assert.Equal(template, File.ReadAllText("default.json"));
                Assert.Equal(new[] { "Garage (Alice)", "Cellar (Alice)" }, s.Items("comboFarm"));
            }
        }

        [Fact]
        public void OwnerFilterKeepsThatOwnersFarms()
        {
            using (Session s = new Session(Session.Bob))
            {
                s.Click("GetDataBtn");
                // Bob's token also sees Alice's Garage, so both owners follow the sentinel.
                Assert.Equal(new[] { "All owners", "Alice", "Bob" }, s.Items("comboOwner"));
                s.Select("comboOwner", "Bob");
                Assert.Equal(new[] { "Attic (Bob)" }, s.Items("comboFarm"));
                s.Select("comboOwner", "All owners");
                Assert.Equal(new[] { "Garage (Alice)", "Attic (Bob)" }, s.Items("comboFarm"));
            }
        }

        [Fact]
        public void GetWorkersListListsTheFarmsWorkersByName()
        {
            using (Session s = new Session(Session.Alice).OpenGarage())
            {
                Assert.Equal(new[] { "amd-01", "rig-01", "rig-02" }, s.Items("comboWorker"));
                Assert.True(s.Get<GroupBox>("groupBox1").Visible);
            }
        }

        [Fact]
        public void AddAccountRefusesAnEmptyBoxAndARefusedTokenThenKeepsTheAccount()
        {
            using (Session s = new Session())
            {
                // Presses Add with empty boxes, then with a token the API refuses, then with a
                // valid one, which closes the dialog.
                s.Answer((System.Action<Form>)(d =>
                {
                    Session.Press(d, "Add");
                    d.Controls["LoginTxt"].Text = "carol";
                    d.Controls["TokenTxt"].Text = "mallory-token";
                    Session.Press(d, "Add");
                    d.Controls["TokenTxt"].Text = "carol-token";
                    Session.Press(d, "Add");
                }));
                s.Main.MainMenuStrip.Items["accountsToolStripMenuItem"].PerformClick();
                // Expected: the dialog's title, the empty-box error and the refusal from Call; the
                // successful add shows nothing.
                Assert.Equal("Add Account", s.Shown[0]);
                Assert.StartsWith("Error: Please, fill in", s.Shown[1]);
                Assert.Contains("Unauthenticated", s.Shown[2]);
                Assert.Equal(3, s.Shown.Count);
                Assert.Equal(new[] { "carol" }, s.Items("comboAcc"));
                Assert.Equal("carol-token", HiveAPIWrapper.Token);
                Assert.Contains("carol-token", File.ReadAllText(HiveAPIWrapper.ACC_FILE));
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (Session s = new Session())
            {
                string text = null;
                s.Answer((System.Action<Form>)(d => { text = d.Controls["labelProductName"].Text + " " + d.Controls["labelVersion"].Text; Session.Press(d, "OK"); }));
                s.Main.MainMenuStrip.Items["aboutToolStripMenuItem"].PerformClick();
                Assert.Equal("ASconfig Version 1.0.0", text);
            }
        }
    }
}
