/*
 * Runs the upload to the selected worker as soon as the form is shown. Each generated config text
 * is cut into 670-character pieces, every piece is Base64-encoded and sent as a shell command that
 * decodes it into a file on the worker, the first piece overwriting the file and later pieces
 * appending. After both files are written, a setup script is fetched and run with a service
 * restart. Any failed send stops the sequence and shows an error, and the OK button appears only
 * at the end, whether it succeeded or failed.
 */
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
            // Hidden until sending finishes; with the control box off, this button is the form's
            // only way to close.
            WaitOKBtn.Visible = false;
        }

        private void WaitOKBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SendData returns its result directly and so blocks the UI thread while it runs; only the
        /// awaited delays let the form repaint.
        /// </summary>
        private async void Wait_Shown(object sender, EventArgs e)
        {
            string local_conf = Program.Gen_conf();
            int i_step = 670;
            // A 1500-character text gives i_count 2 and three pieces: 0 to 669, 670 to 1339, and
            // the last 160 characters; a length that is an exact multiple of 670 makes the final
            // piece empty.
            int i_count = local_conf.Length / i_step;
            string temp = "";
            string cmd;
            for (int i = 0; i <= i_count; i++)
            {
                cmd = "bash -c 'echo -n \"";
                string tail = "\" | base64 --decode >> /hive-config/autoswitch.conf'";
                // The first piece also stops the autoswitch service and uses > so the old file is
                // replaced before later pieces append with >>.
                if (i==0)
                { cmd = "autoswitch stop && bash -c 'echo -n \"";
                    tail = "\" | base64 --decode > /hive-config/autoswitch.conf'";
                }
                if (i < i_count)
                { temp = local_conf.Substring(i * i_step, i_step); }
                else
                { temp = local_conf.Substring(i * i_step); }
                // Pieces are cut by characters and encoded separately, so a multibyte character is
                // never split across two commands.
                string temp_conf = Program.Base64Encode(temp);
                cmd = cmd + temp_conf + tail;
                if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), cmd))
                {
                    label1.Visible = false;
                    label2.Text = "Error Send data";
                    WaitOKBtn.Visible = true;
                    return;
                }
                // Waits ten seconds between pieces of the main file; the power file loop below
                // sends without pausing.
                await Task.Delay(10000);
            }
            // Repeats the chunked upload for the power settings file, without stopping the service
            // first.
            local_conf = Program.Pow_conf();
            i_count = local_conf.Length / i_step;
            for (int i = 0; i <= i_count; i++)
            {
                cmd = "bash -c 'echo -n \"";
                string tail = "\" | base64 --decode >> /hive-config/autoswitch_pow.conf'";
                if (i == 0)
                {
                    tail = "\" | base64 --decode > /hive-config/autoswitch_pow.conf'";
                }
                if (i < i_count)
                { temp = local_conf.Substring(i * i_step, i_step); }
                else
                { temp = local_conf.Substring(i * i_step); }
                string temp_conf = Program.Base64Encode(temp);
                cmd = cmd + temp_conf + tail;
                if (!HiveAPIWrapper.SendData(HiveAPIWrapper.SEL_WORKER.token, HiveAPIWrapper.SEL_WORKER.farm_id.ToString(), HiveAPIWrapper.SEL_WORKER.id.ToString(), cmd))
                {
                    label1.Visible = false;
                    label2.Text = "Error Send data";
                    WaitOKBtn.Visible = true;
                    return;
                }
            }
            // Runs only after both files are fully written, since the script and restart read
            // them.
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
