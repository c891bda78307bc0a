/*
 * Shows a new MainWindow and checks that its three pages sit inside it and that it builds four
 * ports. The assembly attribute turns off parallel runs for every test class, since several share
 * one window process and GlobalPreferences.Default.
 */
using System.Windows.Forms;
using QuickSenseConfigWizard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigWizard.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsPages()
        {
            using (MainWindow mw = new MainWindow())
            {
                mw.Show();
                Application.DoEvents();

                Assert.True(mw.Visible);
                Assert.Same(mw, mw.m_pageComms.FindForm());
                Assert.Same(mw, mw.m_pageLed.FindForm());
                Assert.Same(mw, mw.page_ps.FindForm());
                Assert.Equal(4, mw.ThePorts.Count);
            }
        }
    }
}
