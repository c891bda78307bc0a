/*
 * Tests the options dialog and the software updater against the process-wide
 * GlobalPreferences.Default. Afterwards each test restores or reloads the preferences, so later
 * tests see the stored values. The update tests start a local HTTP server that answers every path
 * with a generated version file. They point HttpServer at it and record the method and path of
 * each request. This shows that the updater sends a HEAD and then a GET for QSVersionInfo.xml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuickSenseConfigWizard;
using Xunit;

namespace ConfigWizard.Tests
{
    public class OptionsAndUpdateTests
    {
        static void Options(MainWindow mw, Action<Dlg_Options> act)
        {
            Ui.WhenShown<Dlg_Options>(act);
            Ui.Field<ToolStripMenuItem>(mw, "m_miOptions").PerformClick();
        }

        [Fact]
        public void OptionsOkKeepsAndCancelReverts()
        {
            // Keeps the four values the test changes, so the finally block can put them back and
            // save them.
            GlobalPreferences prefs = GlobalPreferences.Default;
            prefs.Reload();
            bool auto = prefs.EnableAutoUpdate, onStart = prefs.UpdateOnStart, tips = prefs.EnableToolTips;
            short days = prefs.UpdateFrequency;
            try
            {
                using (MainWindow mw = new MainWindow())
                {
                    Options(mw, dlg =>
                    {
                        Ui.Field<CheckBox>(dlg, "m_CheckEnableAutoUpdates").Checked = true;
                        Ui.Field<CheckBox>(dlg, "m_CheckOnStart").Checked = false;
                        Ui.Field<NumericUpDown>(dlg, "m_NudUpdateFrequency").Value = 12;
                        Ui.Field<CheckBox>(dlg, "m_CheckEnableTT").Checked = false;
                        Ui.Click(Ui.Field<Button>(dlg, "Btn_OK"));
                    });
                    // Clearing the tooltip box and pressing OK turns off the page's tooltips at
                    // once, not just the stored setting.
                    Assert.False(mw.m_pageComms.toolTip1.Active);

                    // Reload reads back the saved values, which shows that OK also saved them.
                    prefs.Reload();
                    Assert.True(prefs.EnableAutoUpdate);
                    Assert.False(prefs.UpdateOnStart);
                    Assert.Equal(12, prefs.UpdateFrequency);
                    Assert.False(prefs.EnableToolTips);
                    // Mono's save empties the settings that a run has not touched
                    Assert.NotEmpty(prefs.HttpServer);

                    // The frequency box is enabled because the earlier OK left auto update on.
                    Options(mw, dlg =>
                    {
                        Assert.True(Ui.Field<NumericUpDown>(dlg, "m_NudUpdateFrequency").Enabled);
                        Ui.Field<CheckBox>(dlg, "m_CheckEnableAutoUpdates").Checked = false;
                        Ui.Field<NumericUpDown>(dlg, "m_NudUpdateFrequency").Value = 3;
                        Ui.Field<CheckBox>(dlg, "m_CheckEnableTT").Checked = true;
                        Ui.Click(Ui.Field<Button>(dlg, "Btn_Cancel"));
                    });
                    // Cancel drops every change made in the dialog, the tooltip box included. Even
                    // without a Reload, the page and the preferences keep the first dialog's
                    // values.
                    Assert.False(mw.m_pageComms.toolTip1.Active);
                    Assert.True(prefs.EnableAutoUpdate);
                    Assert.Equal(12, prefs.UpdateFrequency);
                    Assert.False(prefs.EnableToolTips);
                }
            }
            finally
            {
                // Puts the user's values back and saves them whether or not the assertions passed.
                prefs.EnableAutoUpdate = auto;
                prefs.UpdateOnStart = onStart;
                prefs.UpdateFrequency = days;
                prefs.EnableToolTips = tips;
                prefs.Save();
            }
        }

        /// <summary>
        /// Builds one Program element of the version file; the installer name is the program name
        /// followed by Setup.exe.
        /// </summary>
        static string Entry(string name, string version)
        {
            return "<Program><Prog_Name>" + name + "</Prog_Name><Prog_Ver>" + version +
                "</Prog_Ver><Prog_Installer>" + name + "Setup.exe</Prog_Installer></Program>";
        }

        /// <summary>
        /// Serves the version file at every path on a free loopback port, points the settings at
        /// it and records each request.
        /// </summary>
        static HttpListener Serve(string programs, List<string> requests)
        {
            // Binding a TcpListener to port 0 lets the system pick a free loopback port. It is
            // stopped at once so the HttpListener can claim that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string server = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            byte[] versionFile = Encoding.UTF8.GetBytes("<Programs>" + programs + "</Programs>");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(server + "/");
            listener.Start();
            // The thread serves one request after another until Close makes GetContext throw, and
            // the empty catch then ends it. IsBackground keeps it from holding the process open.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        // The list is locked because this thread writes it while the test thread
                        // owns it.
                        lock (requests) requests.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath);
                        // HEAD gets the same Content-Length as GET but no body.
                        ctx.Response.ContentLength64 = versionFile.Length;
                        if (ctx.Request.HttpMethod == "GET")
                            ctx.Response.OutputStream.Write(versionFile, 0, versionFile.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            // Reload first so memory matches the stored settings before HttpServer is redirected.
            // This change is never saved, and each test's finally block reloads to drop it.
            GlobalPreferences.Default.Reload();
            GlobalPreferences.Default.HttpServer = server;
            return listener;
        }

        [Fact]
        public void AutostartedCheckWithNoNewerVersionSavesNothing()
        {
            List<string> requests = new List<string>();
            HttpListener listener = Serve(Entry("ConfigWizard", "1.0.0"), requests);
            GlobalPreferences prefs = GlobalPreferences.Default;
            DateTime lastUpdate = prefs.LastUpdate;
            string excluded = prefs.ExcludedVersion;
            // The downloaded copy lands in the common application data folder. Deleting it first
            // shows that the GET below writes it anew.
            string downloaded = Path.Combine(Application.CommonAppDataPath, "QSVersionInfo.xml");
            File.Delete(downloaded);
            try
            {
                // Serving only version 1.0.0 with true passed to the constructor, the dialog still
                // closes with Yes.
                using (SoftwareUpdater updater = new SoftwareUpdater(true))
                    Assert.Equal(DialogResult.Yes, updater.ShowDialog());

                // The requests go in this order, each for the same file.
                Assert.Equal(new[] { "HEAD /QSVersionInfo.xml", "GET /QSVersionInfo.xml" }, requests);
                Assert.True(File.Exists(downloaded));
                prefs.Reload();
                // The values read before the check come back unchanged after a Reload, so nothing
                // was saved when no newer version was offered.
                Assert.Equal(lastUpdate, prefs.LastUpdate);
                Assert.Equal(excluded, prefs.ExcludedVersion);
            }
            finally
            {
                listener.Close();
                prefs.Reload();
            }
        }

        [Fact]
        public void CheckFindsTheProgramsOwnEntryAmongOthers()
        {
            List<string> requests = new List<string>();
            // The program's own ConfigWizard entry comes after another program's, so the updater
            // must pick it out by name. Its version 1.1.0 brings an offer, which the timer
            // declines.
            HttpListener listener = Serve(Entry("OtherTool", "0.5.0") + Entry("ConfigWizard", "1.1.0"), requests);
            // Answers No to the offer of a newer version
            bool offered = false;
            // A Windows Forms timer ticks on the UI thread while ShowDialog runs the message loop.
            // That lets it search the open forms' top-level controls for the offer's No button.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    foreach (Control c in f.Controls)
                    {
                        // offered ensures that only one No button is ever clicked across all
                        // ticks.
                        if (c is Button && c.Text == "No" && !offered)
                        {
                            offered = true;
                            ((Button)c).PerformClick();
                            return;
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                using (SoftwareUpdater updater = new SoftwareUpdater())
                    Assert.Equal(DialogResult.Yes, updater.ShowDialog());

                // The offer appeared, and declining it still ends the dialog with Yes and only the
                // HEAD and GET requests made.
                Assert.True(offered);
                Assert.Equal(new[] { "HEAD /QSVersionInfo.xml", "GET /QSVersionInfo.xml" }, requests);
            }
            finally
            {
                // Dispose stops the timer so it cannot click anything in later tests.
                timer.Dispose();
                listener.Close();
                GlobalPreferences.Default.Reload();
            }
        }
    }
}
