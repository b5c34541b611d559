/*
 * Lets the user enter a license key or open the order page. A key accepted by Validator.IsValid
 * sets the shared SiteLinks.IsLicensed flag and is saved as the "key" value under the current
 * user's SOFTWARE registry subkey named by TrialVerify.appdir.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

namespace AutoBlogPoster
{
    public partial class FormRegistration : Form
    {
        public FormRegistration()
        {
            InitializeComponent();
        }

        private void buttonGetLicense_Click(object sender, EventArgs e)
        {
            Process.Start(SiteLinks.Order);
        }

        private void buttonValidate_Click(object sender, EventArgs e)
        {
            // A rejected key closes the form without changing IsLicensed or writing to the
            // registry.
            if (Validator.IsValid(textBoxLicense.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("Key license not valid!", "Validation performed",
System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                Close();
                return;
            }
            SiteLinks.IsLicensed = true;
            System.Windows.Forms.MessageBox.Show("Thank you for licensing! Enjoy", "Validation performed",
System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            // CreateSubKey opens the subkey if it already exists, so validating again overwrites
            // the stored "key" value.
            Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey(TrialVerify.appdir).SetValue("key", textBoxLicense.Text);
            
            Close();
        }

    }

    internal class SiteLinks
    {
        public static string Order = "www.vendor-site.example/Order.html";
        /// <summary>
        /// Static, so the value set by the form is seen by any code in the process; it starts false
        /// on each launch.
        /// </summary>
        public static bool IsLicensed = false;
    }

}
