/*
 * Drives the registration form through its buttons on a live form. An invalid key must raise a
 * titled message box, close the form, leave the app unlicensed and create no registry key. The
 * get-licence button must launch the order page while the form stays open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoBlogPoster;
using Xunit;

public class FormRegistrationTests
{
    [Fact]
    public void InvalidKeyIsRefusedAndDialogCloses()
    {
        // Clears the app's registry key first, so the final assertion shows the refused validation
        // wrote nothing there.
        TrialVerifyTests.ResetAppKey();
        FormRegistration form = new FormRegistration();
        form.Show();
        form.Controls["textBoxLicense"].Text = "ABCD-1234";
        string title = null;
        // PerformClick blocks while the modal box is up, but its message loop still fires this
        // tick, which records the box's title and closes it.
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (box == null) return;
            title = box.Text;
            box.Close();
        };
        timer.Start();

        ((Button)form.Controls["buttonValidate"]).PerformClick();
        timer.Stop();

        Assert.Equal("Validation performed", title);
        Assert.True(form.IsDisposed);
        Assert.False(SiteLinks.IsLicensed);
        Assert.Null(Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + TrialVerify.appdir));
    }

    [Fact]
    public void GetLicenseKeyOpensOrderPage()
    {
        string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
        // Putting the stubs folder first on PATH lets the launched order page write its link to
        // the temp log.
        Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        string log = Path.Combine(Path.GetTempPath(), "vendor-order-page.log");
        File.Delete(log);
        FormRegistration form = new FormRegistration();
        form.Show();

        ((Button)form.Controls["buttonGetLicense"]).PerformClick();
        // Polls up to 50 times at 100 ms, about five seconds, for the launched process to write
        // the log.
        for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);

        Assert.Equal(SiteLinks.Order, File.ReadAllText(log).Trim());
        Assert.False(form.IsDisposed);
        form.Close();
    }
}
