/*
 * Drives an editor for one worker's autoswitch settings, reached by picking an account, owner,
 * farm and worker in turn. The constructor loads saved accounts; Get Farms Ids fills the owners,
 * an owner filters the farms, and Get Workers fetches workers and flight sheets before a worker
 * can be picked. The form and HiveAPIWrapper share state through static fields: Token, OWNER_ID,
 * FARM_ID, WORKER_ID, the edited rig SEL_WORKER and COMPARE_WORKER, a JSON snapshot used to spot
 * unsaved edits. Each selector's Change method writes its id there and clears the lists below it,
 * and the Leave handlers copy field edits into SEL_WORKER. The worker's settings can be saved,
 * kept as a template, written to a folder, or sent to the worker as chunked shell commands.
 */
using Newtonsoft.Json;
using ASconfigLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ASconfig
{
	public partial class Main : Form
	{
		public Main()
		{
            // Sets en-US as the default culture for threads in the app domain. Where it applies,
            // the ToString and TryParse calls below use '.' as the decimal separator and ',' as
            // the grouping separator.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("en-US");
            InitializeComponent();
            // These folders are created relative to the current working directory, while the
            // template dialogs below build their paths from Application.StartupPath. The two match
            // only when the program runs from its own folder.
            if (!System.IO.Directory.Exists("rigs"))
			{
				System.IO.Directory.CreateDirectory("rigs");
			}
            if (!System.IO.Directory.Exists("Template"))
            {
                System.IO.Directory.CreateDirectory("Template");
            }
            if (!System.IO.Directory.Exists("Configs"))
            {
                System.IO.Directory.CreateDirectory("Configs");
            }
            saveTemplate.InitialDirectory = Application.StartupPath + Program.slash() + "Template" + Program.slash();
            loadTemplate.InitialDirectory = Application.StartupPath + Program.slash() + "Template" + Program.slash();
            // Assigned before the file check, so Acc_list is an empty list rather than null when
            // the accounts file is missing; ComboAcc_Fill calls ToArray on it.
            HiveAPIWrapper.Acc_list = new List<Accounts>();
            if (System.IO.File.Exists(HiveAPIWrapper.ACC_FILE))
            {
                HiveAPIWrapper.Acc_list = JsonConvert.DeserializeObject<List<Accounts>>(System.IO.File.ReadAllText(HiveAPIWrapper.ACC_FILE));
            }
            ComboAcc_Fill();
        }

        private void ComboAcc_Fill()
        {
            // Binds a snapshot array, so accounts added to Acc_list later appear only after
            // another call to this method. That is why accountsToolStripMenuItem_Click calls it
            // again.
            comboAcc.DataSource = HiveAPIWrapper.Acc_list.ToArray();
            comboAcc.DisplayMember = "login";
            comboAcc.ValueMember = "token";
            // Called directly so Token follows the current selection even when binding raises no
            // index-change event.
            ComboAcc_Change();
        }

        private void ComboOwner_Fill()
        {
            comboOwner.DisplayMember = "name";
            comboOwner.ValueMember = "id";
            // Owners are sorted by id. DisplayMember and ValueMember are set first, so
            // SelectedValue is already the owner id when the binding happens.
            comboOwner.DataSource = HiveAPIWrapper.ALL_OWNERS.OrderBy(i => i.id).ToArray();
            ComboOwner_Change();
        }
        private void ComboFarm_Fill()
        {
            comboFarm.DisplayMember = "full_name";
            comboFarm.ValueMember = "id";
            var Data = HiveAPIWrapper.ALL_FARM.ToArray();
            // An OWNER_ID of "-1" skips the filter and lists every farm. Otherwise, for example
            // with OWNER_ID "15", only farms whose owner.id is 15 stay. If none match, the empty
            // array leaves SelectedValue null, and ComboFarm_Change then clears the workers and
            // hides the editor.
            if (HiveAPIWrapper.OWNER_ID != "-1")
            {
                Data = HiveAPIWrapper.ALL_FARM.FindAll(n => n.owner.id.ToString() == HiveAPIWrapper.OWNER_ID).ToArray();
            }
            comboFarm.DataSource = Data;
            ComboFarm_Change();
        }

        private void ComboWorkers_Fill()
        {
            comboWorker.DisplayMember = "name";
            comboWorker.ValueMember = "id";
            // Workers are sorted by name. No Change method is called here, because picking a
            // worker is handled entirely by comboWorker_SelectedIndexChanged.
            comboWorker.DataSource = HiveAPIWrapper.CUR_WORKERS.OrderBy(i => i.name).ToArray();
        }

        /// <summary>
        /// Resets state only when the token really changes, so reselecting the same account keeps
        /// the loaded owners and farms. Clearing the three lower lists forces a fresh fetch under
        /// the new token and prevents a worker from the old account staying in the editor.
        /// </summary>
        private void ComboAcc_Change()
        {
            if (comboAcc.SelectedValue == null)
            {
                groupBox1.Visible = false;
                return;
            }
            if (HiveAPIWrapper.Token != comboAcc.SelectedValue.ToString())
            {
                groupBox1.Visible = false;
                HiveAPIWrapper.Token = comboAcc.SelectedValue.ToString();
                comboOwner.DataSource = null;
                comboFarm.DataSource = null;
                comboWorker.DataSource = null;
            }
        }

        /// <summary>
        /// A null owner empties the farm and worker lists. Otherwise it records OWNER_ID, which
        /// ComboFarm_Fill reads as its filter.
        /// </summary>
        private void ComboOwner_Change()
        {
            if (comboOwner.SelectedValue == null)
            {
                comboFarm.DataSource = null;
                comboWorker.DataSource = null;
                return;
            }
            if (HiveAPIWrapper.OWNER_ID != comboOwner.SelectedValue.ToString())
            {
                HiveAPIWrapper.OWNER_ID = comboOwner.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// FARM_ID feeds GetWorkers, GetFS and SEL_WORKER.farm_id in Rig_Fill. Changing the farm
        /// empties the worker list and hides the editor, because any worker shown belongs to the
        /// previous farm.
        /// </summary>
        private void ComboFarm_Change()
        {
            if (comboFarm.SelectedValue == null)
            {
                comboWorker.DataSource = null;
                groupBox1.Visible = false;
                return;
            }
            if (HiveAPIWrapper.FARM_ID != comboFarm.SelectedValue.ToString())
            {
                HiveAPIWrapper.FARM_ID = comboFarm.SelectedValue.ToString();
                comboWorker.DataSource = null;
                groupBox1.Visible = false;
            }
        }

        private void DebugBtn_Click(object sender, EventArgs e)
        {
            var test_str1 = "#Set the PROFILE variable if you want to create several different FS for one algorithm\n";
            test_str1 += "#For example, with different miners (for NVIDIA and AMD rigs) or with different wallet addresses\n";
            test_str1 += "#If this variable is set, you can create a FS with names like this:\n";
            test_str1 += "#\"Autoswitch Algorithm PROFILE\" and autoswitch on this riga will use FS only with this PROFILE in the name\n";
            test_str1 += "#If you are not using different profiles, just leave PROFILE variable empty.\n\n";
            test_str1 += "PROFILE =\"" + HiveAPIWrapper.SEL_WORKER.profile + "\"\n\n\n";
            Program.Base64Encode(test_str1);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox AB = new AboutBox();
            AB.ShowDialog();
        }

        private void accountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the refill below runs only after it closes and then shows
            // any newly added account.
            AccountsBox AB = new AccountsBox();
            AB.ShowDialog();
            ComboAcc_Fill();
        }

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboAcc_Change();
        }

        private void comboOwner_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The order matters: ComboOwner_Change must store OWNER_ID before ComboFarm_Fill
            // filters on it.
            ComboOwner_Change();
            if (comboOwner.SelectedValue != null)
            {
                ComboFarm_Fill();
            }
        }

        private void comboFarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboFarm_Change();
        }

        private void GetDataBtn_Click(object sender, EventArgs e)
        {
            // Token is null until an account has been selected through ComboAcc_Change.
            if (HiveAPIWrapper.Token == null)
            {
                MessageBox.Show("Please, add Account first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var CurVersion = HiveAPIWrapper.GetVersion();
            // A null version skips the check. Any other value that differs from ProductVersion as
            // an exact string shows the Update dialog modally, and the fetch continues after it
            // closes.
            if (CurVersion != null)
            {
                if (CurVersion != Application.ProductVersion)
                {
                    Update UB = new Update();
                    UB.ShowDialog();
                }
            }
            HiveAPIWrapper.GetDefault();
            // Owners are filled only when GetFarms reports success, so a failed request leaves the
            // lists as they were.
            if (HiveAPIWrapper.GetFarms(HiveAPIWrapper.Token))
            {
                ComboOwner_Fill();
            }
        }

        private void GetWorkersBtn_Click(object sender, EventArgs e)
        {
            if (HiveAPIWrapper.Token != null && HiveAPIWrapper.FARM_ID != null)
            {
                // Both calls must succeed, and the worker list is filled only after GetFS. The
                // flight-sheet data is therefore in place before a worker is picked and Rig_Fill
                // calls Assign_FS.
                if (HiveAPIWrapper.GetWorkers(HiveAPIWrapper.Token, HiveAPIWrapper.FARM_ID))
                {
                    if (HiveAPIWrapper.GetFS(HiveAPIWrapper.Token, HiveAPIWrapper.FARM_ID))
                    {
                        ComboWorkers_Fill();
                    }
                }
            }
        }

        private void comboWorker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboWorker.SelectedValue == null)
            {
                groupBox1.Visible = false;
                return;
            }
            // The editor is shown before loading, and a null selection hides it.
            groupBox1.Visible = true;
            HiveAPIWrapper.WORKER_ID = comboWorker.SelectedValue.ToString();
            // For example, WORKER_ID "123456" gives "rigs/123456.json". A worker with no saved
            // file starts from default.json.
            string File_Name = "rigs/" + HiveAPIWrapper.WORKER_ID + ".json";
            if (!System.IO.File.Exists(File_Name))
            {
                File_Name = "default.json";
            }
            else
            {
                // For a saved worker, SEL_WORKER is loaded and Check_Algos runs before Rig_Fill
                // reads the same file again.
                HiveAPIWrapper.SEL_WORKER = JsonConvert.DeserializeObject<Rigs>(System.IO.File.ReadAllText(File_Name));
                HiveAPIWrapper.Check_Algos();
            }
            Rig_Fill(File_Name, false);
        }

        /// <summary>
        /// Loads a rig JSON and then overwrites its identity with the current selection: farm id,
        /// the name shown in the worker combo, and the worker id. This binds a default or template
        /// file to the selected worker. need_save false takes a fresh snapshot, so the form opens
        /// with no pending changes. need_save true keeps the old snapshot, so the loaded content
        /// counts as unsaved edits.
        /// </summary>
        private void Rig_Fill(string filename, bool need_save)
        {
            HiveAPIWrapper.SEL_WORKER = JsonConvert.DeserializeObject<Rigs>(System.IO.File.ReadAllText(filename));
            HiveAPIWrapper.SEL_WORKER.farm_id = Convert.ToInt32(HiveAPIWrapper.FARM_ID);
            HiveAPIWrapper.SEL_WORKER.name = comboWorker.Text;
            HiveAPIWrapper.SEL_WORKER.id = Convert.ToInt32(HiveAPIWrapper.WORKER_ID);
            // "token" is the placeholder that SaveTmpBtn_Click writes into templates, and it is
            // replaced here by the current account's token.
            if (HiveAPIWrapper.SEL_WORKER.token == "token")
            {
                HiveAPIWrapper.SEL_WORKER.token = HiveAPIWrapper.Token;
            }
            Worker_IDTxt.Text = HiveAPIWrapper.SEL_WORKER.id.ToString();
            Farm_IDTxt.Text = HiveAPIWrapper.SEL_WORKER.farm_id.ToString();
            exTokenTxt.Text = HiveAPIWrapper.SEL_WORKER.token;
            ProfileTxt.Text = HiveAPIWrapper.SEL_WORKER.profile;
            MinDiffTxt.Text = HiveAPIWrapper.SEL_WORKER.min_diff.ToString();
            PauseTxt.Text = HiveAPIWrapper.SEL_WORKER.pause.ToString();
            IntervalTxt.Text = HiveAPIWrapper.SEL_WORKER.interval.ToString();
            PowPriceTxt.Text = HiveAPIWrapper.SEL_WORKER.pow_price.ToString();
            // use_pow and ipv6 must be -1, 0 or 1, because each combo has two items. Setting
            // SelectedIndex raises the combos' change handlers, which find the value already equal
            // and return.
            comboUsePow.SelectedIndex = HiveAPIWrapper.SEL_WORKER.use_pow;
            comboIPV6.SelectedIndex = HiveAPIWrapper.SEL_WORKER.ipv6;
            // Values above 2 are clamped to the last of the three items; for example, zil 5
            // becomes 2 and selects "NiceHash".
            if (HiveAPIWrapper.SEL_WORKER.zil > 2)
            {
                HiveAPIWrapper.SEL_WORKER.zil = 2;
            }
            comboZIL.SelectedIndex = HiveAPIWrapper.SEL_WORKER.zil;
            HiveAPIWrapper.Assign_FS();
            // The snapshot is taken after Assign_FS, so flight-sheet assignment alone never counts
            // as an unsaved change.
            if (!need_save) { HiveAPIWrapper.COMPARE_WORKER = JsonConvert.SerializeObject(HiveAPIWrapper.SEL_WORKER); }
            AlgosGrid.DataSource = HiveAPIWrapper.SEL_WORKER.algos;
            AlgosGrid.Columns[0].HeaderText = "Algorithm";
            AlgosGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            AlgosGrid.Columns[0].ReadOnly = true;
            AlgosGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            AlgosGrid.Columns[1].HeaderText = "HashRate (MH/s;KH/s;Sol/s)";
            AlgosGrid.Columns[1].Width = 120;
            AlgosGrid.Columns[1].Resizable = DataGridViewTriState.False;
            AlgosGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            AlgosGrid.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AlgosGrid.Columns[1].ReadOnly = false;
            AlgosGrid.Columns[2].HeaderText = "Power Consumtion (W)";
            AlgosGrid.Columns[2].Width = 120;
            AlgosGrid.Columns[2].Resizable = DataGridViewTriState.False;
            AlgosGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            AlgosGrid.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AlgosGrid.Columns[2].ReadOnly = false;
            AlgosGrid.Columns[3].Visible = false;
            AlgosGrid.Columns[4].HeaderText = "Flight Sheets";
            AlgosGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AlgosGrid.Columns[4].ReadOnly = true;
            AlgosGrid.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            AlgosGrid.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Colorize_Table();
        }

        /// <summary>
        /// Colors each row by its column 4 status: "Found" green, "More than one" red, anything
        /// else the default window color. It must run again after every Assign_FS, because
        /// Assign_FS changes those statuses.
        /// </summary>
        private void Colorize_Table()
        {
            for (int i = 0; i < AlgosGrid.Rows.Count; i++)
            {
                string TempVal = AlgosGrid[4, i].Value.ToString();
                if (TempVal == "Found")
                {
                    AlgosGrid.Rows[i].DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.LightGreen);
                }
                else if (TempVal == "More than one")
                {
                    AlgosGrid.Rows[i].DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Red);
                }
                else
                {
                    AlgosGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {
            
        }

        private void AlgosGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void ProfileTxt_Leave(object sender, EventArgs e)
        {
            // Unchanged text returns early, so tabbing through the field does not re-run Assign_FS
            // or recolor the grid.
            if (HiveAPIWrapper.SEL_WORKER.profile == ProfileTxt.Text) { return; }
            HiveAPIWrapper.SEL_WORKER.profile = ProfileTxt.Text;
            
            HiveAPIWrapper.Assign_FS();
            Colorize_Table();
        }

        private void MinDiffTxt_Leave(object sender, EventArgs e)
        {
            int result;
            // int.TryParse rejects empty text and decimals such as "1.5" but accepts negatives
            // such as "-5". On rejection the stored value is kept and focus goes back to the box.
            if (int.TryParse(MinDiffTxt.Text, out result))
            {
                if (HiveAPIWrapper.SEL_WORKER.min_diff == result) { return; }
                HiveAPIWrapper.SEL_WORKER.min_diff = result;
            }
            else
            {
                MessageBox.Show("Only numbers allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MinDiffTxt.Focus();
            }
        }

        private void PauseTxt_Leave(object sender, EventArgs e)
        {
            int result;
            // Same rule as MinDiffTxt_Leave, applied to the pause in seconds.
            if (int.TryParse(PauseTxt.Text, out result))
            {
                if (HiveAPIWrapper.SEL_WORKER.pause == result) { return; }
                HiveAPIWrapper.SEL_WORKER.pause = result;
            }
            else
            {
                MessageBox.Show("Only numbers allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PauseTxt.Focus();
            }
        }

        private void IntervalTxt_Leave(object sender, EventArgs e)
        {
            int result;
            // Same rule as MinDiffTxt_Leave, applied to the interval in seconds.
            if (int.TryParse(IntervalTxt.Text, out result))
            {
                if (HiveAPIWrapper.SEL_WORKER.interval == result) { return; }
                HiveAPIWrapper.SEL_WORKER.interval = result;
            }
            else
            {
                MessageBox.Show("Only numbers allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IntervalTxt.Focus();
            }
        }

        private void exTokenTxt_Leave(object sender, EventArgs e)
        {
            if (HiveAPIWrapper.SEL_WORKER.token == exTokenTxt.Text) { return; }
            // Unchanged text skips the remote check. A rejected token restores the stored one and
            // returns focus to the box.
            if (HiveAPIWrapper.CheckToken(comboAcc.Text, exTokenTxt.Text))
            {
                HiveAPIWrapper.SEL_WORKER.token = exTokenTxt.Text;
            }
            else
            {
                exTokenTxt.Text = HiveAPIWrapper.SEL_WORKER.token;
                exTokenTxt.Focus();
            }
        }

        private void PowPriceTxt_Leave(object sender, EventArgs e)
        {
            double result;
            // Commas are refused outright because under en-US grouping "1,5" would parse as 15.
            // Negative prices are rejected, and zero is allowed.
            if (PowPriceTxt.Text.Contains(',') || !double.TryParse(PowPriceTxt.Text, out result) || result < 0)
            {
                MessageBox.Show("Only positive numbers are allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PowPriceTxt.Focus();
                return;
            }
            if (HiveAPIWrapper.SEL_WORKER.pow_price == result) { return; }
            HiveAPIWrapper.SEL_WORKER.pow_price = result;
        }

        private void comboUsePow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each combo's index is stored as the value itself, for example 0 for "Do not use" and
            // 1 for "Use".
            if (HiveAPIWrapper.SEL_WORKER.use_pow == comboUsePow.SelectedIndex) { return; }
            HiveAPIWrapper.SEL_WORKER.use_pow = comboUsePow.SelectedIndex;
        }

        private void comboIPV6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (HiveAPIWrapper.SEL_WORKER.ipv6 == comboIPV6.SelectedIndex) { return; }
            HiveAPIWrapper.SEL_WORKER.ipv6 = comboIPV6.SelectedIndex;
        }

        private void comboZIL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored as 0 "Not use", 1 "Pool" or 2 "NiceHash".
            if (HiveAPIWrapper.SEL_WORKER.zil == comboZIL.SelectedIndex) { return; }
            HiveAPIWrapper.SEL_WORKER.zil = comboZIL.SelectedIndex;
        }

        private void CheckChangeRig()
        {
            // Unsaved edits are found by comparing the serialized SEL_WORKER with the
            // COMPARE_WORKER snapshot.
            if (JsonConvert.SerializeObject(HiveAPIWrapper.SEL_WORKER) == HiveAPIWrapper.COMPARE_WORKER) { return; }
            DialogResult result = MessageBox.Show("If you change the worker without saving, all changes will be lost!" + Environment.NewLine + "Save changes?", "Need Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            // No keeps the edits in SEL_WORKER without saving; they are lost when another worker
            // loads. Yes saves through SaveRig. Cancel falls through and focuses SaveBtn, which
            // pulls focus back into the editor.
            if (result == DialogResult.No) { return; }
            if (result == DialogResult.Yes)
            {
                HiveAPIWrapper.SaveRig();
                return;
            }
            SaveBtn.Focus();
        }
        private void groupBox1_Leave(object sender, EventArgs e)
        {
            CheckChangeRig();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {


        }
        
        private void comboWorker_Enter(object sender, EventArgs e)
        {
            // Runs before a new worker can be picked, so the prompt comes before Rig_Fill replaces
            // SEL_WORKER.
            CheckChangeRig();
        }

        private void RefreshFSBtn_Click(object sender, EventArgs e)
        {
            // The result of GetFS is ignored, so Assign_FS works on whatever flight-sheet list the
            // wrapper holds.
            HiveAPIWrapper.GetFS(HiveAPIWrapper.Token, HiveAPIWrapper.FARM_ID);
            HiveAPIWrapper.Assign_FS();
            Colorize_Table();
        }

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void ProfileTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into Tab, which moves focus on and fires this field's Leave handler
            // to commit the value. The KeyDown handlers below do the same for their fields.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void MinDiffTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void IntervalTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void PauseTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void comboUsePow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void PowPriceTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void exTokenTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the multiline token box jumps to SaveBtn, and leaving the box runs the
                // exTokenTxt_Leave check.
                SaveBtn.Focus();
            }
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            HiveAPIWrapper.SaveRig();
        }

        private void SaveTmpBtn_Click(object sender, EventArgs e)
        {
            if (saveTemplate.ShowDialog() == DialogResult.OK)
            {
                // id and farm_id are nullable; .Value assumes a worker has been loaded through
                // Rig_Fill.
                int id = HiveAPIWrapper.SEL_WORKER.id.Value;
                string name = HiveAPIWrapper.SEL_WORKER.name;
                string token = HiveAPIWrapper.SEL_WORKER.token;
                int farm_id = HiveAPIWrapper.SEL_WORKER.farm_id.Value;
                // Blanks the worker id, farm id, name and account token so the template holds none
                // of them. "token" is the placeholder Rig_Fill replaces on load, and the saved
                // values are restored after writing.
                HiveAPIWrapper.SEL_WORKER.id = 0;
                HiveAPIWrapper.SEL_WORKER.farm_id =0;
                HiveAPIWrapper.SEL_WORKER.name = "template";
                HiveAPIWrapper.SEL_WORKER.token = "token";
                // Serializing and reparsing through JToken produces indented JSON for the template
                // file.
                string json_data = Newtonsoft.Json.Linq.JToken.Parse(JsonConvert.SerializeObject(HiveAPIWrapper.SEL_WORKER)).ToString(Formatting.Indented);
                System.IO.File.WriteAllText(saveTemplate.FileName, json_data);
                HiveAPIWrapper.SEL_WORKER.id = id;
                HiveAPIWrapper.SEL_WORKER.farm_id = farm_id;
                HiveAPIWrapper.SEL_WORKER.name = name;
                HiveAPIWrapper.SEL_WORKER.token = token;
            }
        }

        private void LoadTmpBtn_Click(object sender, EventArgs e)
        {
            if (loadTemplate.ShowDialog() == DialogResult.OK)
            {
                // need_save true keeps the old snapshot, so the loaded template shows as unsaved
                // and triggers the prompt when leaving the worker.
                Rig_Fill(loadTemplate.FileName, true);
            } 
        }

        /// <summary>
        /// Stops autoswitch, rewrites both config files on the worker in base64 chunks, then runs a
        /// setup script and restarts it. Every command waits 2 seconds on the UI thread, and the
        /// wait cursor is shown until the end. Any failed SendData before the last step stops the
        /// sequence and resets the cursor.
        /// </summary>
        private void SendBtn_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string local_conf = Program.Gen_conf();
            int i_step = 670;
            // Chunks are cut from the plain text and each is encoded on its own, so every command
            // carries complete base64 that decodes independently. For example, 1400 characters
            // gives i_count 2 and chunks 0–669, 670–1339 and 1340–1399. Below 670 characters there
            // is a single chunk.
            int i_count = local_conf.Length / i_step;
            string temp = "";
            string cmd = "autoswitch stop";
            // Stopping first means the files are rewritten while autoswitch is not running.
            if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), cmd))
            {
                Cursor = Cursors.Default;
                return;
            }
            // Sleep time adds up: a 1400-character main config and a 500-character power config
            // give 1 + 3 + 1 = 5 pauses, about 10 seconds.
            System.Threading.Thread.Sleep(2000);
            for (int i = 0; i <= i_count; i++)
            {
                cmd = "bash -c 'echo -n \"";
                string tail = "\" | base64 --decode >> /hive-config/autoswitch.conf'";
                // The first chunk uses ">" to truncate any old file, and later chunks append with
                // ">>".
                if (i == 0) { tail = "\" | base64 --decode > /hive-config/autoswitch.conf'"; }
                if (i < i_count) { temp = local_conf.Substring(i * i_step, i_step); }
                else { temp = local_conf.Substring(i * i_step); }
                string temp_conf = Program.Base64Encode(temp);
                cmd += temp_conf + tail;
                if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), cmd))
                {
                    Cursor = Cursors.Default;
                    return;
                }
                System.Threading.Thread.Sleep(2000);
            }
            // Same chunked write for autoswitch_pow.conf, with i_count computed again for its
            // length.
            local_conf = Program.Pow_conf();
            i_count = local_conf.Length / i_step;
            for (int i = 0; i <= i_count; i++)
            {
                cmd = "bash -c 'echo -n \"";
                string tail = "\" | base64 --decode >> /hive-config/autoswitch_pow.conf'";
                if (i == 0) { tail = "\" | base64 --decode > /hive-config/autoswitch_pow.conf'"; }
                if (i < i_count) { temp = local_conf.Substring(i * i_step, i_step); }
                else { temp = local_conf.Substring(i * i_step); }
                string temp_conf = Program.Base64Encode(temp);
                cmd += temp_conf + tail;
                if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), cmd))
                {
                    Cursor = Cursors.Default;
                    return;
                }
                System.Threading.Thread.Sleep(2000);
            }
            // Downloads the setup script from a fixed address, pipes it to bash and then restarts
            // autoswitch. The result of this last SendData is not checked.
            cmd = "curl https://raw.githubusercontent.com/ellevio/autoswitch/master/as-setup.sh | bash && autoswitch restart";
            HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), cmd);
            Cursor = Cursors.Default;
        }

        private void GenConfBtn_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog()== DialogResult.OK)
            {
                string local_conf = Program.Gen_conf();
                // For example, worker "rig1" with id 42 writes into "<chosen folder>/rig1_42".
                string sub_path = Program.slash() + HiveAPIWrapper.SEL_WORKER.name + "_" + HiveAPIWrapper.SEL_WORKER.id.ToString();
                string target_path = folderBrowserDialog.SelectedPath + sub_path;
                if (!System.IO.Directory.Exists(target_path))
                {
                    System.IO.Directory.CreateDirectory(target_path);
                }
                // WriteAllText replaces existing files, so running again overwrites both configs.
                System.IO.File.WriteAllText(target_path + Program.slash()+ "autoswitch.conf", local_conf);
                local_conf = Program.Pow_conf();
                System.IO.File.WriteAllText(target_path + Program.slash() + "autoswitch_pow.conf", local_conf);
            }

        }

        private void AlgosGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the hashrate and power columns are checked, with the same rule as
            // PowPriceTxt_Leave. Input such as "12,5" or "-3" is rejected, and e.Cancel keeps
            // focus in the cell until it is corrected.
            if (e.ColumnIndex == 1 || e.ColumnIndex ==2)
            {
                double result;
                if (e.FormattedValue.ToString().Contains(',') || !double.TryParse(e.FormattedValue.ToString(), out result) || result < 0)
                {
                    MessageBox.Show("Only positive numbers are allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }
    }
}
