/*
 * Drives the communications page of a new MainWindow through its controls. It checks the shared
 * g_hashSettings table and the UART pins 4 and 5 of port 0, which the page's choices also set.
 * Each test builds its own window, so the first values asserted are the defaults of a new project.
 * The transfer check boxes each stand for one bit of a mask. The maximum update frequency acts as
 * the upper bound of the default one.
 */
using System;
using QuickSenseConfigWizard;
using Xunit;

namespace ConfigWizard.Tests
{
    public class CommunicationsPageTests
    {
        /// <summary>
        /// The table holds strings, bools and numbers side by side, so numeric entries are
        /// converted before they are compared with int literals.
        /// </summary>
        static int Setting(MainWindow mw, string key)
        {
            return Convert.ToInt32(mw.g_hashSettings[key]);
        }

        [Fact]
        public void InterfaceChoiceReachesTheTableAndTheUartPins()
        {
            using (MainWindow mw = new MainWindow())
            {
                CommunicationsPage page = mw.m_pageComms;
                Assert.Equal("QSCI_LITE", mw.g_hashSettings["SERIAL_INTERFACE"]);
                // The defaults are board ID 255, frequencies 1 and 100, buffer size 8, and
                // transfer masks 7 and 3; the next test takes these masks apart box by box.
                Assert.Equal(new[] { 255, 1, 100, 8, 7, 3 }, new[] { Setting(mw, "BOARD_ID"), Setting(mw, "LOW_UPDATE_FREQUENCY"),
                    Setting(mw, "HIGH_UPDATE_FREQUENCY"), Setting(mw, "RX_BUFFER_SIZE"), Setting(mw, "TRANSFER_MODE_SUPPORTED"), Setting(mw, "TRANSFER_TYPE_SUPPORTED") });
                // While the serial interface is on, port 0 pins 4 and 5 carry it as I_COM.
                Assert.Equal(PIN_FUNCTION.I_COM, mw.ThePorts[0].Pins[4].AssignedFunction);
                Assert.Equal(PIN_FUNCTION.I_COM, mw.ThePorts[0].Pins[5].AssignedFunction);

                // Disabling the interface greys out both settings groups and frees the two UART
                // pins as I_OFF.
                Ui.Click(page.m_rbtnQSCIDisabled);
                Assert.Equal("DISABLED", mw.g_hashSettings["SERIAL_INTERFACE"]);
                Assert.False(page.gswSIBox.Enabled);
                Assert.False(page.gswTxInfoBox.Enabled);
                Assert.Equal(PIN_FUNCTION.I_OFF, mw.ThePorts[0].Pins[4].AssignedFunction);
                Assert.Equal(PIN_FUNCTION.I_OFF, mw.ThePorts[0].Pins[5].AssignedFunction);

                // Choosing the full interface checks the transfer boxes again, so the masks return
                // to 7 and 3 and the UART pins go back to I_COM.
                Ui.Click(page.m_rbtnQSCIFull);
                Assert.Equal("QSCI", mw.g_hashSettings["SERIAL_INTERFACE"]);
                Assert.True(page.gswTMUpdate.Checked && page.gswTTSelAndUpdated.Checked);
                Assert.Equal(7, Setting(mw, "TRANSFER_MODE_SUPPORTED"));
                Assert.Equal(3, Setting(mw, "TRANSFER_TYPE_SUPPORTED"));
                Assert.Equal(true, mw.g_hashSettings["ENUMERATION_INFO"]);
                Assert.Equal(PIN_FUNCTION.I_COM, mw.ThePorts[0].Pins[4].AssignedFunction);
            }
        }

        [Fact]
        public void TransferBoxesSetTheirBits()
        {
            using (MainWindow mw = new MainWindow())
            {
                CommunicationsPage page = mw.m_pageComms;
                Ui.Click(page.m_rbtnQSCIFull);

                // Each cleared box removes its bit. Update is worth 2, so 7 becomes 5; periodic is
                // worth 1, so 4 remains for demand. Clearing gswTTSel takes the type mask from 3
                // to 2.
                Ui.Click(page.gswTMUpdate);
                Assert.Equal(5, Setting(mw, "TRANSFER_MODE_SUPPORTED"));
                Ui.Click(page.gswTMPeriodic);
                Assert.Equal(4, Setting(mw, "TRANSFER_MODE_SUPPORTED"));
                Ui.Click(page.gswTTSel);
                Assert.Equal(2, Setting(mw, "TRANSFER_TYPE_SUPPORTED"));
                Ui.Click(page.gswEnumInfoCheck);
                Assert.Equal(false, mw.g_hashSettings["ENUMERATION_INFO"]);
            }
        }

        [Fact]
        public void LoweringTheMaximumPullsTheDefaultDown()
        {
            using (MainWindow mw = new MainWindow())
            {
                CommunicationsPage page = mw.m_pageComms;
                page.gswBoardIDNum.Value = 12;
                page.gswUpdateFreqNum.Value = 50;
                // A maximum of 30 below the default of 50 clamps the default to 30 and becomes its
                // Maximum, and both frequency entries read 30.
                page.gswMaxFreqNum.Value = 30;

                Assert.Equal(30, page.gswUpdateFreqNum.Value);
                Assert.Equal(30, page.gswUpdateFreqNum.Maximum);
                Assert.Equal(30, Setting(mw, "LOW_UPDATE_FREQUENCY"));
                Assert.Equal(30, Setting(mw, "HIGH_UPDATE_FREQUENCY"));
                // The board ID set first is not touched by the frequency changes.
                Assert.Equal(12, Setting(mw, "BOARD_ID"));

                // raising it again leaves the default where it is
                page.gswMaxFreqNum.Value = 60;
                // Only the control's Maximum follows the new bound up to 60.
                Assert.Equal(30, page.gswUpdateFreqNum.Value);
                Assert.Equal(60, page.gswUpdateFreqNum.Maximum);
            }
        }
    }
}
