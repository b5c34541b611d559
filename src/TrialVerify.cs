using System;
using Microsoft.Win32;

public class TrialVerify
{

    internal static string appdir = "yuiuoyuhjfhghgfvbnbvn";
    public int RemainDays;
    int expireDays = 7;
    string keyToCheck = "dfirst";
    public TrialVerify()
    {
    }
    private bool existKey(string dir)
    {
        // the current user registry key
        RegistryKey khkcu = Registry.CurrentUser;
        // get the SOFTWARE key
        RegistryKey rk = khkcu.OpenSubKey("SOFTWARE", true);
        // get all subkey names of SOFTWARE
        string[] rkeynames = rk.GetSubKeyNames();
        foreach (string name in rkeynames)
            if (name == dir) return true;
        return false;
    }
    private bool existRegistry(string name)
    {
        RegistryKey reg = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).OpenSubKey(appdir, true);
        // get all value names of the application key
        string[] rkeynames = reg.GetValueNames();
        foreach (string namekey in rkeynames)
            if (namekey == name) return true;
        return false;
    }

    public bool TrialValidate()
    {
        //проверяем существует ли каталог в реестре
        if (!existKey(appdir))
        {
            // Created first because existRegistry opens this subkey and would get null without it.
            Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey(appdir);
        }
        //проверяем существует ли запись времени начала первого запуска
        if (!existRegistry(keyToCheck))
        {
            Registry.CurrentUser.OpenSubKey("SOFTWARE", true).OpenSubKey(appdir, true).SetValue(keyToCheck, DateTime.Now);
        }
        //прверяем количество прошедших дней
        string keyvalue = (string)Registry.CurrentUser.OpenSubKey("SOFTWARE", true).OpenSubKey(appdir, true).GetValue(keyToCheck);
        TimeSpan d1 = (DateTime.Now).Subtract(DateTime.Parse(keyvalue));
        // Days truncates, and only more than seven whole days fails: at 7.9 days this returns true
        // with RemainDays 0; at 3.5 days RemainDays is 4.
        if (d1.Days > expireDays)
            return false;
        RemainDays = expireDays - d1.Days;
        return true;
    }

}
