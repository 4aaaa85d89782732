namespace ASconfig
{
    partial class Update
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
            this.label1 = new System.Windows.Forms.Label();
            this.UpdateOKBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "A newer version of the program is published.";
            // 
            // UpdateOKBtn
            // 
            this.UpdateOKBtn.Location = new System.Drawing.Point(98, 50);
            this.UpdateOKBtn.Name = "UpdateOKBtn";
            this.UpdateOKBtn.Size = new System.Drawing.Size(61, 23);
            this.UpdateOKBtn.TabIndex = 1;
            this.UpdateOKBtn.Text = "OK";
            this.UpdateOKBtn.UseVisualStyleBackColor = true;
            this.UpdateOKBtn.Click += new System.EventHandler(this.UpdateOKBtn_Click);
            // 
            // Update
            // 
            this.AcceptButton = this.UpdateOKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 85);
            this.Controls.Add(this.UpdateOKBtn);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button UpdateOKBtn;
    }
}
