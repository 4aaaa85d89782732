/*
 * Opens the program's main window in a fresh temporary folder and points the API wrapper's static
 * settings at a local farm API, which is started once in this process. Helpers click, type and
 * select controls by name. A WinForms timer catches dialogs that open while such a call blocks,
 * answers them from a queue and records their texts in Shown. Written reads the API's command log
 * back into the files those commands create, and Dispose closes the window and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ASconfig;
using ASconfigLib;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ASconfig.Tests
{
    // The program's main window in a temporary working folder, against the stand-in farm API
    // (stubs/), which the first session starts in this process. Dialogs are answered in order.
    public sealed class Session : IDisposable
    {
        public const string Alice = "alice-token", Bob = "bob-token";
        /// <summary>
        /// Static initializers run in text order, so CommandLog exists before StartStandIn passes
        /// it to the API, which starts once when the class is first used.
        /// </summary>
        public static readonly string CommandLog = Path.GetTempFileName();
        static readonly int Port = StartStandIn();

        public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly Main Main;
        public readonly List<string> Shown = new List<string>();
        readonly Queue<object> answers = new Queue<object>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// This timer ticks on the UI thread's message loop, which keeps running inside a modal
        /// ShowDialog, so it can answer dialogs while Click is still blocked.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Session(params string[] tokens)
        {
            Directory.CreateDirectory(Dir);
            // Relative paths such as default.json below then resolve inside Dir.
            Directory.SetCurrentDirectory(Dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.json"), "default.json");
            HiveAPIWrapper.API_URL = "http://127.0.0.1:" + Port + "/api/v2";
            HiveAPIWrapper.UPDATE_URL = "http://127.0.0.1:" + Port;
            HiveAPIWrapper.ACC_FILE = Path.Combine(Dir, "accounts.json");
            // These fields are static, so login state left by an earlier session is cleared here.
            HiveAPIWrapper.Token = HiveAPIWrapper.OWNER_ID = HiveAPIWrapper.FARM_ID = HiveAPIWrapper.WORKER_ID = null;
            if (tokens.Length > 0)
            {
                // Each token becomes an account whose login is the text before its first '-', e.g.
                // the token "ab-cd" gives login "ab".
                File.WriteAllText(HiveAPIWrapper.ACC_FILE, new JArray(tokens.Select(t => new JObject { ["login"] = t.Split('-')[0], ["token"] = t })).ToString());
            }
            // Empties the log so that Written and the tests see only this session's requests.
            File.WriteAllText(CommandLog, "");
            Main = new Main();
            Main.Show();
            timer.Tick += Answer;
            timer.Start();
        }

        static int StartStandIn()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until it reaches a folder holding stubs/farm.json.
            while (!File.Exists(Path.Combine(stubs, "stubs", "farm.json"))) { stubs = Path.GetDirectoryName(stubs); }
            // Binding to port 0 lets the OS pick a free port, which is released and then handed to
            // the API program.
            TcpListener free = new TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            MethodInfo main = Assembly.Load("HiveApiStub").EntryPoint;
            string[] args = { port.ToString(), CommandLog, Path.Combine(stubs, "stubs") };
            new Thread(() => main.Invoke(null, new object[] { args })) { IsBackground = true }.Start();
            // Polls every 100 ms until the API accepts a connection; after 100 failed tries the
            // filter no longer matches and the SocketException propagates.
            for (int i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return port; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        // Each answer is the text of the button to press, or an action on the dialog; past them, "OK".
        public Session Answer(params object[] given)
        {
            foreach (object a in given) { answers.Enqueue(a); }
            return this;
        }

        void Answer(object sender, EventArgs e)
        {
            // Takes the newest open form other than the main window; the answered set gives each
            // dialog only one answer, even though the timer keeps ticking while it stays open.
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Main);
            if (dialog == null || !answered.Add(dialog)) { return; }
            // For dialogs with a private msgbox_text field, the message is recorded after the
            // title.
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Shown.Add(text == null ? dialog.Text : dialog.Text + ": " + text.GetValue(dialog));
            object answer = answers.Count > 0 ? answers.Dequeue() : "OK";
            Action<Form> act = answer as Action<Form> ?? (d => Press(d, (string)answer));
            // BeginInvoke defers the press until this tick handler has returned.
            dialog.BeginInvoke((Action)(() => act(dialog)));
        }

        // Presses the button, or closes a dialog that has none such.
        public static void Press(Form dialog, string button)
        {
            Button found = Find<Button>(dialog, b => b.Text == button);
            if (found == null) { dialog.Close(); } else { found.PerformClick(); }
        }

        static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            // Checks direct children first, then searches each child's subtree in turn; returns
            // null when nothing matches.
            return parent.Controls.OfType<T>().FirstOrDefault(match) ?? parent.Controls.Cast<Control>().Select(c => Find(c, match)).FirstOrDefault(c => c != null);
        }

        public T Get<T>(string name) where T : Control
        {
            // Single throws if no control in the window's tree has that name, or if more than one
            // does.
            return (T)Main.Controls.Find(name, true).Single();
        }

        public T Field<T>(string name)
        {
            // Reads a private instance field of Main by reflection.
            return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        public Session Click(string name)
        {
            Get<Button>(name).PerformClick();
            return this;
        }

        // Types into a box and moves the focus on, as a user does.
        public Session Type(string name, string text)
        {
            TextBox box = Get<TextBox>(name);
            box.Focus();
            box.Text = text;
            // Moving focus to the save button makes the box raise its leave events, as it would
            // when a user leaves it.
            Get<Button>("SaveBtn").Focus();
            return this;
        }

        public void Select(string combo, string text)
        {
            ComboBox box = Get<ComboBox>(combo);
            // FindStringExact returns -1 when no item matches, and that index clears the
            // selection.
            box.SelectedIndex = box.FindStringExact(text);
        }

        public string[] Items(string combo)
        {
            ComboBox box = Get<ComboBox>(combo);
            // GetItemText gives each item's displayed text rather than the item object.
            return box.Items.Cast<object>().Select(box.GetItemText).ToArray();
        }

        // Lists Alice's farms, and her Garage farm's workers.
        public Session OpenGarage()
        {
            Click("GetDataBtn");
            Select("comboFarm", "Garage (Alice)");
            return Click("GetWorkersBtn");
        }

        // The files that the logged commands write on the worker, rebuilt from them.
        public static Dictionary<string, string> Written(out List<string> commands)
        {
            commands = File.ReadAllLines(CommandLog).Select(l => (string)JObject.Parse(l)["cmd"]).ToList();
            Dictionary<string, string> files = new Dictionary<string, string>();
            foreach (string cmd in commands)
            {
                // Matches commands that decode a base64 chunk into a file; group 2 is ">" to start
                // the file or ">>" to append to it.
                Match m = Regex.Match(cmd, "^bash -c 'echo -n \"([^\"]*)\" \\| base64 --decode (>>?) (\\S+)'$");
                if (!m.Success) { continue; }
                string part = Program.Base64Decode(m.Groups[1].Value);
                string path = m.Groups[3].Value;
                // Example: chunk "ab" with ">" followed by chunk "cd" with ">>" gives "abcd"; a
                // ">>" that comes before any ">" for its path throws KeyNotFoundException.
                files[path] = m.Groups[2].Value == ">" ? part : files[path] + part;
            }
            return files;
        }

        public void Dispose()
        {
            Main.Close();
            timer.Stop();
            Main.Dispose();
            // Moves out of Dir first, because on Windows a folder in use as the current directory
            // cannot be deleted.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Dir, true);
        }
    }
}
