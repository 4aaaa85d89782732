/*
 * Notice that a newer version is published; OK only closes it.
 */
using System;
using System.Windows.Forms;

namespace ASconfig
{
    public partial class Update : Form
    {
        public Update()
        {
            InitializeComponent();
        }

        private void UpdateOKBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
