/*
 * Adds an account: empty boxes are refused, the token is checked against the API, and only on
 * success is it appended to the shared list, the whole list rewritten to the accounts file and the
 * dialog closed.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using ASconfigLib;

namespace ASconfig
{
    public partial class AccountsBox : Form
    {
        public AccountsBox()
        {
            InitializeComponent();
        }

        private void AddBtn_Click(object sender, EventArgs e)
        {
            if (LoginTxt.Text == "" || TokenTxt.Text == "")
            {
                MessageBox.Show("Please, fill in the login and the API token", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A refused token has already been shown by Call, so the dialog stays open for another
            // try.
            if (HiveAPIWrapper.CheckToken(LoginTxt.Text, TokenTxt.Text))
            {
                HiveAPIWrapper.Acc_list.Add(new Accounts { login = LoginTxt.Text, token = TokenTxt.Text });
                System.IO.File.WriteAllText(HiveAPIWrapper.ACC_FILE, JsonConvert.SerializeObject(HiveAPIWrapper.Acc_list, Formatting.Indented));
                this.Close();
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
