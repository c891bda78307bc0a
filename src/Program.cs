using System;
using System.Windows.Forms;

namespace QuickSenseConfigWizard
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // automatic update check: at every start, or once the chosen days have passed since the
            // last update; a launched installer ends the program
            GlobalPreferences prefs = GlobalPreferences.Default;
            if (prefs.EnableAutoUpdate &&
                (prefs.UpdateOnStart || DateTime.Now >= prefs.LastUpdate.AddDays(prefs.UpdateFrequency)) &&
                new SoftwareUpdater(true).ShowDialog() == DialogResult.No)
                return;

            Application.Run(new MainWindow());
        }
    }
}
