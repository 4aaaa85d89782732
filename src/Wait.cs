using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using ASconfigLib;
using System.Threading.Tasks;


namespace ASconfig
{
    public partial class Wait : Form
    {
        public Wait()
        {
            InitializeComponent();
            WaitOKBtn.Visible = false;
        }

        private void WaitOKBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void Wait_Shown(object sender, EventArgs e)
        {
            string data = Program.Gen_conf();
            int n = 670;
            int num = data.Length / n;
            string st = "";
            string com1 = "";
            for (int i = 0; i <= num; i++)
            {
                com1 = "bash -c 'echo -n \"";
                string com2 = "\" | base64 --decode >> /hive-config/autoswitch.conf'";
                if (i==0)
                { com1 = "autoswitch stop && bash -c 'echo -n \"";
                    com2 = "\" | base64 --decode > /hive-config/autoswitch.conf'";
                }
                if (i < num)
                { st = data.Substring(i * n, n); }
                else
                { st = data.Substring(i * n); }
                string com3 = Program.Base64Encode(st);
                com1 = com1 + com3 + com2;
                if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), com1))
                {
                    label1.Visible = false;
                    label2.Text = "Error Send data";
                    WaitOKBtn.Visible = true;
                    return;
                }
                await Task.Delay(10000);
            }
            data = Program.Pow_conf();
            num = data.Length / n;
            st = "";
            for (int i = 0; i <= num; i++)
            {
                com1 = "bash -c 'echo -n \"";
                string com2 = "\" | base64 --decode >> /hive-config/autoswitch_pow.conf'";
                if (i == 0)
                {
                    com2 = "\" | base64 --decode > /hive-config/autoswitch_pow.conf'";
                }
                if (i < num)
                { st = data.Substring(i * n, n); }
                else
                { st = data.Substring(i * n); }
                string com3 = Program.Base64Encode(st);
                com1 = com1 + com3 + com2;
                if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), com1))
                {
                    label1.Visible = false;
                    label2.Text = "Error Send data";
                    WaitOKBtn.Visible = true;
                    return;
                }
            }
            string setup = "curl https://raw.githubusercontent.com/example-user/autoswitch/master/as-setup.sh | bash && autoswitch restart";
            if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), setup))
            {
                label1.Visible = false;
                label2.Text = "Error Send data";
                WaitOKBtn.Visible = true;
                return;
            }
            label1.Visible = false;
            label2.Text = "The data is sent to the worker.";
            WaitOKBtn.Visible = true;
        }
    }
}
