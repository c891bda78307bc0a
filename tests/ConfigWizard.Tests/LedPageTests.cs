/*
 * Works the LED page's pin grid and buttons, and checks what each action writes to the port pins,
 * the cell text and the pin list view. The asserted pairs show that grid cell (row, column) stands
 * for port row-1, pin column-1, with row 0 and column 0 as headers. The tests cover single LEDs
 * with their polarity and event choice, and pin sharing with its single control pin. They also
 * cover header presses that claim whole rows, columns or the grid while leaving UART and control
 * pins alone.
 */
using System.Windows.Forms;
using QuickSenseConfigWizard;
using Xunit;

namespace ConfigWizard.Tests
{
    public class LedPageTests
    {
        [Fact]
        public void ClickingAFreePinMakesItAListedLed()
        {
            using (MainWindow mw = new MainWindow())
            {
                LedPage page = mw.m_pageLed;
                // The radio buttons are set before the press, so the new LED takes Low and
                // Inactive.
                page.m_rbLow.Checked = true;
                page.m_rbInactive.Checked = true;

                Ui.Press(page.m_GridControl, MouseButtons.Left, 2, 3);

                PortPin pp = mw.ThePorts[1].Pins[2];
                Assert.Equal(PIN_FUNCTION.I_LED, pp.AssignedFunction);
                Assert.Equal((int)PIN_LED_ACTIVE.I_LOW, pp.LED_Active);
                Assert.Equal((int)PIN_LED_BIND_EVENT.I_INACTIVE, pp.LED_Bind_Event);
                // The cell reads "L- LI" for Low and Inactive, and becomes "L- HA" once High and
                // Active are applied to all.
                Assert.Equal("L- LI", page.m_GridControl[2, 3].CellValue);
                // The list item is keyed by the pin's P<port>.<pin> name, here P1.2 for cell (2,
                // 3).
                ListViewItem lvi = page.m_lvPinMap.Items["P1.2"];
                Assert.Equal(new[] { "P1.2", "Low", "Inactive" }, new[] { lvi.SubItems[0].Text, lvi.SubItems[1].Text, lvi.SubItems[2].Text });

                // the choice applied to every listed LED
                page.m_rbHigh.Checked = true;
                page.m_rbActive.Checked = true;
                Ui.Click(Ui.Field<Button>(page, "m_btnApplyToAll"));
                Assert.Equal("L- HA", page.m_GridControl[2, 3].CellValue);
                Assert.Equal("High", lvi.SubItems[1].Text);

                // A right press on the same cell turns the pin off and removes its list entry.
                Ui.Press(page.m_GridControl, MouseButtons.Right, 2, 3);
                Assert.Equal(PIN_FUNCTION.I_OFF, pp.AssignedFunction);
                Assert.Empty(page.m_lvPinMap.Items);
            }
        }

        [Fact]
        public void PinSharingPicksOneControlPin()
        {
            using (MainWindow mw = new MainWindow())
            {
                LedPage page = mw.m_pageLed;
                // Enabling sharing sets the PinShare flag. The first left press then makes that
                // pin the control pin, I_PS, and writes its name into the text box.
                Ui.Click(page.m_btnEnablePinShare);
                Assert.Equal(true, mw.g_hashSettings["PinShare"]);

                Ui.Press(page.m_GridControl, MouseButtons.Left, 3, 1);
                Assert.Equal(PIN_FUNCTION.I_PS, mw.ThePorts[2].Pins[0].AssignedFunction);
                Assert.Equal("P2.0", page.m_tbPinShareCtrl.Text);

                // the next click is an LED again, until the box is clicked to pick anew
                Ui.Press(page.m_GridControl, MouseButtons.Left, 3, 2);
                Assert.Equal(PIN_FUNCTION.I_LED, mw.ThePorts[2].Pins[1].AssignedFunction);
                // Clicking the text box frees the old control pin, so the press at (3, 3) picks
                // pin 2 as the new one.
                Ui.Click(page.m_tbPinShareCtrl);
                Assert.Equal(PIN_FUNCTION.I_OFF, mw.ThePorts[2].Pins[0].AssignedFunction);
                Ui.Press(page.m_GridControl, MouseButtons.Left, 3, 3);
                Assert.Equal(PIN_FUNCTION.I_PS, mw.ThePorts[2].Pins[2].AssignedFunction);

                // Disabling sharing clears the flag and frees whichever pin is the control pin.
                Ui.Click(page.m_btnEnablePinShare);
                Assert.Equal(false, mw.g_hashSettings["PinShare"]);
                Assert.Equal(PIN_FUNCTION.I_OFF, mw.ThePorts[2].Pins[2].AssignedFunction);
            }
        }

        [Fact]
        public void GridRulesLeaveOtherPinsAlone()
        {
            using (MainWindow mw = new MainWindow())
            {
                LedPage page = mw.m_pageLed;
                Ui.Click(page.m_btnEnablePinShare);
                // With sharing on, this press makes port 1 pin 0 the control pin, which the right
                // presses below must not free.
                Ui.Press(page.m_GridControl, MouseButtons.Left, 2, 1);

                // a right click frees only an LED pin
                Ui.Press(page.m_GridControl, MouseButtons.Right, 2, 1);
                Ui.Press(page.m_GridControl, MouseButtons.Right, 2, 2);
                Assert.Equal(PIN_FUNCTION.I_PS, mw.ThePorts[1].Pins[0].AssignedFunction);
                Assert.Equal(PIN_FUNCTION.I_OFF, mw.ThePorts[1].Pins[1].AssignedFunction);

                // a row header press claims the free pins of the row; the disabled UART cells never change
                Ui.Press(page.m_GridControl, MouseButtons.Left, 1, 0);
                // Port 0's row has 8 pins and pins 4 and 5 stay I_COM, so 8 - 2 = 6 LEDs are
                // listed.
                Assert.Equal(PIN_FUNCTION.I_COM, mw.ThePorts[0].Pins[4].AssignedFunction);
                Assert.Equal(PIN_FUNCTION.I_LED, mw.ThePorts[0].Pins[7].AssignedFunction);
                Assert.Equal(6, page.m_lvPinMap.Items.Count);
                // This right press empties the list, yet port 0 pin 5 keeps I_COM.
                Ui.Press(page.m_GridControl, MouseButtons.Right, 1, 1, 1, 8);
                Assert.Equal(PIN_FUNCTION.I_COM, mw.ThePorts[0].Pins[5].AssignedFunction);
                Assert.Empty(page.m_lvPinMap.Items);

                // a column header press claims the free pins of the column, the corner every free pin
                Ui.Press(page.m_GridControl, MouseButtons.Left, 0, 2);
                // Column 2 is pin 1 of each of the four ports, all of them free, so four LEDs are
                // listed.
                Assert.Equal(4, page.m_lvPinMap.Items.Count);
                Ui.Press(page.m_GridControl, MouseButtons.Left, 0, 0);
                // The corner claims 32 pins less the two UART pins and the control pin, which
                // leaves 29.
                Assert.Equal(4 * 8 - 3, page.m_lvPinMap.Items.Count);
                Assert.Equal(PIN_FUNCTION.I_PS, mw.ThePorts[1].Pins[0].AssignedFunction);
            }
        }
    }
}
