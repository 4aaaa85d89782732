/*
 * Fills the About dialog from the executing assembly's title, product and description attributes
 * and the application's product version; OK only closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ASconfig
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.Text = "About " + assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            // Shows "Version 1.0.0" for version 1.0.0, as the tests expect.
            labelVersion.Text = "Version " + Application.ProductVersion;
            labelDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
