namespace ASconfig
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboAcc = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GetDataBtn = new System.Windows.Forms.Button();
            this.comboOwner = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboFarm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboWorker = new System.Windows.Forms.ComboBox();
            this.GetWorkersBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboZIL = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboIPV6 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.GenConfBtn = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.Worker_IDTxt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.RefreshFSBtn = new System.Windows.Forms.Button();
            this.SendBtn = new System.Windows.Forms.Button();
            this.SaveTmpBtn = new System.Windows.Forms.Button();
            this.LoadTmpBtn = new System.Windows.Forms.Button();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.comboUsePow = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.PowPriceTxt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.IntervalTxt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PauseTxt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.MinDiffTxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.exTokenTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ProfileTxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Farm_IDTxt = new System.Windows.Forms.TextBox();
            this.AlgosGrid = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.saveTemplate = new System.Windows.Forms.SaveFileDialog();
            this.loadTemplate = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlgosGrid)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(734, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // accountsToolStripMenuItem
            // 
            this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
            this.accountsToolStripMenuItem.Size = new System.Drawing.Size(109, 24);
            this.accountsToolStripMenuItem.Text = "Add Account";
            this.accountsToolStripMenuItem.Click += new System.EventHandler(this.accountsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(64, 24);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // comboAcc
            // 
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.Location = new System.Drawing.Point(10, 34);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(210, 21);
            this.comboAcc.TabIndex = 2;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Select HiveOS Account";
            // 
            // GetDataBtn
            // 
            this.GetDataBtn.Location = new System.Drawing.Point(224, 33);
            this.GetDataBtn.Name = "GetDataBtn";
            this.GetDataBtn.Size = new System.Drawing.Size(84, 22);
            this.GetDataBtn.TabIndex = 4;
            this.GetDataBtn.Text = "Get Farms List";
            this.GetDataBtn.UseVisualStyleBackColor = true;
            this.GetDataBtn.Click += new System.EventHandler(this.GetDataBtn_Click);
            // 
            // comboOwner
            // 
            this.comboOwner.DisplayMember = "name";
            this.comboOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOwner.FormattingEnabled = true;
            this.comboOwner.Location = new System.Drawing.Point(314, 34);
            this.comboOwner.Name = "comboOwner";
            this.comboOwner.Size = new System.Drawing.Size(152, 21);
            this.comboOwner.TabIndex = 5;
            this.comboOwner.ValueMember = "id";
            this.comboOwner.SelectedIndexChanged += new System.EventHandler(this.comboOwner_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(311, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Filter Farm Owner";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(469, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Select Farm";
            // 
            // comboFarm
            // 
            this.comboFarm.DisplayMember = "full_name";
            this.comboFarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFarm.FormattingEnabled = true;
            this.comboFarm.Location = new System.Drawing.Point(472, 34);
            this.comboFarm.Name = "comboFarm";
            this.comboFarm.Size = new System.Drawing.Size(152, 21);
            this.comboFarm.TabIndex = 7;
            this.comboFarm.ValueMember = "id";
            this.comboFarm.SelectedIndexChanged += new System.EventHandler(this.comboFarm_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "Select Worker";
            // 
            // comboWorker
            // 
            this.comboWorker.DisplayMember = "name";
            this.comboWorker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWorker.FormattingEnabled = true;
            this.comboWorker.Location = new System.Drawing.Point(6, 29);
            this.comboWorker.Name = "comboWorker";
            this.comboWorker.Size = new System.Drawing.Size(136, 21);
            this.comboWorker.TabIndex = 9;
            this.comboWorker.ValueMember = "id";
            this.comboWorker.SelectedIndexChanged += new System.EventHandler(this.comboWorker_SelectedIndexChanged);
            this.comboWorker.Enter += new System.EventHandler(this.comboWorker_Enter);
            // 
            // GetWorkersBtn
            // 
            this.GetWorkersBtn.Location = new System.Drawing.Point(630, 34);
            this.GetWorkersBtn.Name = "GetWorkersBtn";
            this.GetWorkersBtn.Size = new System.Drawing.Size(98, 21);
            this.GetWorkersBtn.TabIndex = 11;
            this.GetWorkersBtn.Text = "Get Workers List";
            this.GetWorkersBtn.UseVisualStyleBackColor = true;
            this.GetWorkersBtn.Click += new System.EventHandler(this.GetWorkersBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.comboZIL);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.comboIPV6);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.GenConfBtn);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.Worker_IDTxt);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.RefreshFSBtn);
            this.groupBox1.Controls.Add(this.SendBtn);
            this.groupBox1.Controls.Add(this.SaveTmpBtn);
            this.groupBox1.Controls.Add(this.LoadTmpBtn);
            this.groupBox1.Controls.Add(this.SaveBtn);
            this.groupBox1.Controls.Add(this.comboUsePow);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.PowPriceTxt);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.IntervalTxt);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.PauseTxt);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.MinDiffTxt);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.exTokenTxt);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ProfileTxt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Farm_IDTxt);
            this.groupBox1.Controls.Add(this.AlgosGrid);
            this.groupBox1.Controls.Add(this.comboWorker);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(734, 402);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            this.groupBox1.Leave += new System.EventHandler(this.groupBox1_Leave);
            // 
            // comboZIL
            // 
            this.comboZIL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboZIL.FormattingEnabled = true;
            this.comboZIL.Items.AddRange(new object[] {
            "Not use",
            "Pool",
            "NiceHash"});
            this.comboZIL.Location = new System.Drawing.Point(541, 90);
            this.comboZIL.Name = "comboZIL";
            this.comboZIL.Size = new System.Drawing.Size(83, 21);
            this.comboZIL.TabIndex = 49;
            this.comboZIL.SelectedIndexChanged += new System.EventHandler(this.comboZIL_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(590, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 15);
            this.label20.TabIndex = 50;
            this.label20.Text = "ZIL";
            // 
            // comboIPV6
            // 
            this.comboIPV6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIPV6.FormattingEnabled = true;
            this.comboIPV6.Items.AddRange(new object[] {
            "Do not use",
            "Use"});
            this.comboIPV6.Location = new System.Drawing.Point(541, 29);
            this.comboIPV6.Name = "comboIPV6";
            this.comboIPV6.Size = new System.Drawing.Size(83, 21);
            this.comboIPV6.TabIndex = 47;
            this.comboIPV6.SelectedIndexChanged += new System.EventHandler(this.comboIPV6_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(584, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 15);
            this.label19.TabIndex = 48;
            this.label19.Text = "IPV6";
            // 
            // GenConfBtn
            // 
            this.GenConfBtn.Location = new System.Drawing.Point(617, 377);
            this.GenConfBtn.Name = "GenConfBtn";
            this.GenConfBtn.Size = new System.Drawing.Size(111, 23);
            this.GenConfBtn.TabIndex = 46;
            this.GenConfBtn.Text = "Generate configs";
            this.GenConfBtn.UseVisualStyleBackColor = true;
            this.GenConfBtn.Click += new System.EventHandler(this.GenConfBtn_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(225, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 15);
            this.label18.TabIndex = 45;
            this.label18.Text = "WORKER ID";
            // 
            // Worker_IDTxt
            // 
            this.Worker_IDTxt.Location = new System.Drawing.Point(228, 31);
            this.Worker_IDTxt.Name = "Worker_IDTxt";
            this.Worker_IDTxt.ReadOnly = true;
            this.Worker_IDTxt.Size = new System.Drawing.Size(76, 20);
            this.Worker_IDTxt.TabIndex = 44;
            this.Worker_IDTxt.TabStop = false;
            this.Worker_IDTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.ForeColor = System.Drawing.Color.Maroon;
            this.label17.Location = new System.Drawing.Point(221, 377);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(192, 17);
            this.label17.TabIndex = 43;
            this.label17.Text = "*This will also install and start";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.ForeColor = System.Drawing.Color.Maroon;
            this.label9.Location = new System.Drawing.Point(226, 390);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(167, 17);
            this.label9.TabIndex = 42;
            this.label9.Text = "Autoswitch on this worker";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(7, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(409, 17);
            this.label8.TabIndex = 41;
            this.label8.Text = "to replace this token with a token from the farm owner’s account";
            // 
            // RefreshFSBtn
            // 
            this.RefreshFSBtn.Location = new System.Drawing.Point(641, 129);
            this.RefreshFSBtn.Name = "RefreshFSBtn";
            this.RefreshFSBtn.Size = new System.Drawing.Size(87, 23);
            this.RefreshFSBtn.TabIndex = 40;
            this.RefreshFSBtn.Text = "Refresh FS list";
            this.RefreshFSBtn.UseVisualStyleBackColor = true;
            this.RefreshFSBtn.Click += new System.EventHandler(this.RefreshFSBtn_Click);
            // 
            // SendBtn
            // 
            this.SendBtn.Location = new System.Drawing.Point(133, 377);
            this.SendBtn.Name = "SendBtn";
            this.SendBtn.Size = new System.Drawing.Size(87, 23);
            this.SendBtn.TabIndex = 39;
            this.SendBtn.Text = "Send to worker";
            this.SendBtn.UseVisualStyleBackColor = true;
            this.SendBtn.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // SaveTmpBtn
            // 
            this.SaveTmpBtn.Location = new System.Drawing.Point(383, 377);
            this.SaveTmpBtn.Name = "SaveTmpBtn";
            this.SaveTmpBtn.Size = new System.Drawing.Size(111, 23);
            this.SaveTmpBtn.TabIndex = 38;
            this.SaveTmpBtn.Text = "Save Template";
            this.SaveTmpBtn.UseVisualStyleBackColor = true;
            this.SaveTmpBtn.Click += new System.EventHandler(this.SaveTmpBtn_Click);
            // 
            // LoadTmpBtn
            // 
            this.LoadTmpBtn.Location = new System.Drawing.Point(500, 377);
            this.LoadTmpBtn.Name = "LoadTmpBtn";
            this.LoadTmpBtn.Size = new System.Drawing.Size(111, 23);
            this.LoadTmpBtn.TabIndex = 37;
            this.LoadTmpBtn.Text = "Load from template";
            this.LoadTmpBtn.UseVisualStyleBackColor = true;
            this.LoadTmpBtn.Click += new System.EventHandler(this.LoadTmpBtn_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(6, 377);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(75, 23);
            this.SaveBtn.TabIndex = 36;
            this.SaveBtn.Text = "Save";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // comboUsePow
            // 
            this.comboUsePow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUsePow.FormattingEnabled = true;
            this.comboUsePow.Items.AddRange(new object[] {
            "Do not use",
            "Use"});
            this.comboUsePow.Location = new System.Drawing.Point(641, 29);
            this.comboUsePow.Name = "comboUsePow";
            this.comboUsePow.Size = new System.Drawing.Size(87, 21);
            this.comboUsePow.TabIndex = 5;
            this.comboUsePow.SelectedIndexChanged += new System.EventHandler(this.comboUsePow_SelectedIndexChanged);
            this.comboUsePow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboUsePow_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(664, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 15);
            this.label16.TabIndex = 34;
            this.label16.Text = "(USD/kWh)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(670, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 15);
            this.label14.TabIndex = 33;
            this.label14.Text = "USE POW";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(668, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 15);
            this.label15.TabIndex = 31;
            this.label15.Text = "POW Price";
            // 
            // PowPriceTxt
            // 
            this.PowPriceTxt.Location = new System.Drawing.Point(641, 92);
            this.PowPriceTxt.Name = "PowPriceTxt";
            this.PowPriceTxt.Size = new System.Drawing.Size(87, 20);
            this.PowPriceTxt.TabIndex = 6;
            this.PowPriceTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PowPriceTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PowPriceTxt_KeyDown);
            this.PowPriceTxt.Leave += new System.EventHandler(this.PowPriceTxt_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(448, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 15);
            this.label13.TabIndex = 29;
            this.label13.Text = "INTERVAL (sec)";
            // 
            // IntervalTxt
            // 
            this.IntervalTxt.Location = new System.Drawing.Point(442, 132);
            this.IntervalTxt.Name = "IntervalTxt";
            this.IntervalTxt.Size = new System.Drawing.Size(90, 20);
            this.IntervalTxt.TabIndex = 3;
            this.IntervalTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IntervalTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IntervalTxt_KeyDown);
            this.IntervalTxt.Leave += new System.EventHandler(this.IntervalTxt_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(555, 116);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 15);
            this.label12.TabIndex = 27;
            this.label12.Text = "PAUSE (sec)";
            // 
            // PauseTxt
            // 
            this.PauseTxt.Location = new System.Drawing.Point(541, 132);
            this.PauseTxt.Name = "PauseTxt";
            this.PauseTxt.Size = new System.Drawing.Size(83, 20);
            this.PauseTxt.TabIndex = 4;
            this.PauseTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PauseTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PauseTxt_KeyDown);
            this.PauseTxt.Leave += new System.EventHandler(this.PauseTxt_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(463, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 15);
            this.label11.TabIndex = 25;
            this.label11.Text = "MIN DIFF (%)";
            // 
            // MinDiffTxt
            // 
            this.MinDiffTxt.Location = new System.Drawing.Point(442, 92);
            this.MinDiffTxt.Name = "MinDiffTxt";
            this.MinDiffTxt.Size = new System.Drawing.Size(90, 20);
            this.MinDiffTxt.TabIndex = 2;
            this.MinDiffTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MinDiffTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MinDiffTxt_KeyDown);
            this.MinDiffTxt.Leave += new System.EventHandler(this.MinDiffTxt_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.ForeColor = System.Drawing.Color.Maroon;
            this.label10.Location = new System.Drawing.Point(66, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(359, 17);
            this.label10.TabIndex = 23;
            this.label10.Text = "*If you are not a farm owner, it is strongly recommended";
            // 
            // exTokenTxt
            // 
            this.exTokenTxt.Location = new System.Drawing.Point(6, 92);
            this.exTokenTxt.Multiline = true;
            this.exTokenTxt.Name = "exTokenTxt";
            this.exTokenTxt.Size = new System.Drawing.Size(400, 60);
            this.exTokenTxt.TabIndex = 20;
            this.exTokenTxt.TabStop = false;
            this.exTokenTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.exTokenTxt_KeyDown);
            this.exTokenTxt.Leave += new System.EventHandler(this.exTokenTxt_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 15);
            this.label7.TabIndex = 19;
            this.label7.Text = "API Token";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(306, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "WORKER PROFILE";
            // 
            // ProfileTxt
            // 
            this.ProfileTxt.BackColor = System.Drawing.SystemColors.Window;
            this.ProfileTxt.Location = new System.Drawing.Point(309, 31);
            this.ProfileTxt.Name = "ProfileTxt";
            this.ProfileTxt.Size = new System.Drawing.Size(97, 20);
            this.ProfileTxt.TabIndex = 1;
            this.ProfileTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfileTxt_KeyDown);
            this.ProfileTxt.Leave += new System.EventHandler(this.ProfileTxt_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(144, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "FARM ID";
            // 
            // Farm_IDTxt
            // 
            this.Farm_IDTxt.Location = new System.Drawing.Point(147, 31);
            this.Farm_IDTxt.Name = "Farm_IDTxt";
            this.Farm_IDTxt.ReadOnly = true;
            this.Farm_IDTxt.Size = new System.Drawing.Size(76, 20);
            this.Farm_IDTxt.TabIndex = 13;
            this.Farm_IDTxt.TabStop = false;
            this.Farm_IDTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AlgosGrid
            // 
            this.AlgosGrid.AllowUserToAddRows = false;
            this.AlgosGrid.AllowUserToDeleteRows = false;
            this.AlgosGrid.AllowUserToResizeColumns = false;
            this.AlgosGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AlgosGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.AlgosGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AlgosGrid.Location = new System.Drawing.Point(6, 160);
            this.AlgosGrid.Name = "AlgosGrid";
            this.AlgosGrid.RowHeadersVisible = false;
            this.AlgosGrid.RowHeadersWidth = 51;
            this.AlgosGrid.Size = new System.Drawing.Size(722, 212);
            this.AlgosGrid.TabIndex = 7;
            this.AlgosGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.AlgosGrid_CellValidating);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboAcc);
            this.groupBox2.Controls.Add(this.GetWorkersBtn);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.GetDataBtn);
            this.groupBox2.Controls.Add(this.comboFarm);
            this.groupBox2.Controls.Add(this.comboOwner);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(734, 71);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // saveTemplate
            // 
            this.saveTemplate.DefaultExt = "tpl";
            this.saveTemplate.Filter = "Templates|*.tpl";
            this.saveTemplate.RestoreDirectory = true;
            this.saveTemplate.Title = "Save template";
            // 
            // loadTemplate
            // 
            this.loadTemplate.DefaultExt = "tpl";
            this.loadTemplate.Filter = "Templates|*.tpl";
            this.loadTemplate.RestoreDirectory = true;
            this.loadTemplate.Title = "Load Template";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(734, 501);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "Main";
            this.Text = "AutoSwitch Manager";
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlgosGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboAcc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button GetDataBtn;
        private System.Windows.Forms.ComboBox comboOwner;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboFarm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboWorker;
        private System.Windows.Forms.Button GetWorkersBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView AlgosGrid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ProfileTxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Farm_IDTxt;
        private System.Windows.Forms.TextBox exTokenTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox PowPriceTxt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox IntervalTxt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox PauseTxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox MinDiffTxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboUsePow;
        private System.Windows.Forms.Button RefreshFSBtn;
        private System.Windows.Forms.Button SendBtn;
        private System.Windows.Forms.Button SaveTmpBtn;
        private System.Windows.Forms.Button LoadTmpBtn;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox Worker_IDTxt;
        private System.Windows.Forms.SaveFileDialog saveTemplate;
        private System.Windows.Forms.OpenFileDialog loadTemplate;
        private System.Windows.Forms.Button GenConfBtn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ComboBox comboZIL;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboIPV6;
        private System.Windows.Forms.Label label19;
    }
}
