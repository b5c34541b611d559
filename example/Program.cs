/*
 * Checks the trial period, prints the days left or that it has expired, then opens the
 * registration form in either case.
 */
using System;
using System.Windows.Forms;
using AutoBlogPoster;

static class Program
{
    [STAThread]
    static void Main()
    {
        TrialVerify trial = new TrialVerify();
        if (trial.TrialValidate())
            Console.WriteLine("Trial: " + trial.RemainDays + " days left");
        else
            Console.WriteLine("Trial has expired");
        Application.Run(new FormRegistration());
    }
}
