/*
 * Tests the trial clock kept under the app's key in HKCU\SOFTWARE, deleting that key before each
 * test; parallel runs are off because every test shares it.
 */
using System;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TrialVerifyTests
{
    internal static RegistryKey ResetAppKey()
    {
        RegistryKey software = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);
        // Passing false skips the error when the key does not exist yet.
        software.DeleteSubKeyTree(TrialVerify.appdir, false);
        return software;
    }

    [Fact]
    public void FirstRunStartsSevenDayTrial()
    {
        RegistryKey software = ResetAppKey();
        TrialVerify trial = new TrialVerify();

        Assert.True(trial.TrialValidate());
        Assert.Equal(7, trial.RemainDays);
        Assert.NotNull(software.OpenSubKey(TrialVerify.appdir).GetValue("dfirst"));
    }

    [Fact]
    public void TrialExpiresAfterSevenWholeDays()
    {
        RegistryKey app = ResetAppKey().CreateSubKey(TrialVerify.appdir);
        TrialVerify trial = new TrialVerify();

        app.SetValue("dfirst", DateTime.Now.AddDays(-8));
        Assert.False(trial.TrialValidate());

        // With 7.9 days elapsed the trial still validates with 0 days left, while 8 days fails, so
        // only whole elapsed days count.
        app.SetValue("dfirst", DateTime.Now.AddDays(-7.9));
        Assert.True(trial.TrialValidate());
        Assert.Equal(0, trial.RemainDays);
    }
}
