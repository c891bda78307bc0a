/*
 * Tests a project's round trip through SaveProject and OpenProject, and the channel threshold
 * dialog with its data types. The helpers turn a pin into a sensing channel with thresholds 30 and
 * 70. They also flatten every pin field of every port into one string, so two windows' pins
 * compare in a single assertion. The channel tests check the labels ChannelData derives from codes
 * and the rule that the active threshold never drops below the inactive one. They also check that
 * the dialog's edits reach the pins only on OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuickSenseConfigWizard;
using Xunit;

namespace ConfigWizard.Tests
{
    public class ProjectAndChannelTests
    {
        /// <summary>
        /// Marks the pin I_UI and fills in the method, mode and detection codes, fixed thresholds
        /// 30 and 70, and a baseline.
        /// </summary>
        static void Sense(PortPin pp, int method, int mode, int detect, ushort bl)
        {
            pp.AssignedFunction = PIN_FUNCTION.I_UI;
            pp.SelectedMethod = method;
            pp.ModeSpecific = mode;
            pp.ThresholdDetection = detect;
            pp.InactiveThreshold = 30;
            pp.ActiveThreshold = 70;
            pp.RefBaselineMagnitude = bl;
        }

        static string Pins(MainWindow mw)
        {
            // Joins sixteen fields per pin with commas and the pins with semicolons, so any field
            // lost in a save and open makes the strings differ.
            return string.Join(";", mw.ThePorts.SelectMany(p => p.Pins).Select(pp => string.Join(",", pp.PinNumber, pp._Port, pp._PortPin,
                pp.AssignedFunction, pp.SelectedMethod, pp.ModeSpecific, pp.ThresholdDetection, pp.InactiveThreshold, pp.ActiveThreshold,
                pp.RefBaselineMagnitude, pp.Periph, pp.Periph_Pin, pp.LED_Active, pp.LED_Bind_Event, pp.CS0_Enabled, pp.CS0_Mux)));
        }

        [Fact]
        public void SavedProjectOpensAsItWas()
        {
            string path = Path.GetTempFileName();
            using (MainWindow mw = new MainWindow())
            using (MainWindow opened = new MainWindow())
            {
                // The saved window moves off its defaults: full interface with the update box
                // cleared, and frequencies 200 and 150. It also gets an LED at cell (4, 1), which
                // is port 3 pin 0, sharing with (4, 2) as control pin P3.1, one sensing pin, and
                // an Si1142.
                Ui.Click(mw.m_pageComms.m_rbtnQSCIFull);
                Ui.Click(mw.m_pageComms.gswTMUpdate);
                mw.m_pageComms.gswMaxFreqNum.Value = 200;
                mw.m_pageComms.gswUpdateFreqNum.Value = 150;
                Ui.Press(mw.m_pageLed.m_GridControl, MouseButtons.Left, 4, 1);
                Ui.Click(mw.m_pageLed.m_btnEnablePinShare);
                Ui.Press(mw.m_pageLed.m_GridControl, MouseButtons.Left, 4, 2);
                Sense(mw.ThePorts[1].Pins[0], 1, 2, 0, 300);
                Peripheral per = new Peripheral("Si1142");
                per.AddPin("SDA", 2, 0, Peripheral.Priority_Req, "SMBUS", "I2C data");
                per.Si114x_I2C_Address = 0x60;
                mw.ThePeriphs.Add(per);
                // The peripheral's pin is marked I_PERI by hand. After opening, the cell for port
                // 2 pin 0 shows the peripheral's name.
                mw.ThePorts[2].Pins[0].AssignedFunction = PIN_FUNCTION.I_PERI;

                mw.SaveProject(path);
                opened.OpenProject(path);

                // Equal counts plus an equal value for every key mean no setting is lost or added.
                Assert.Equal(mw.g_hashSettings.Count, opened.g_hashSettings.Count);
                foreach (System.Collections.DictionaryEntry de in mw.g_hashSettings)
                    Assert.Equal(de.Value, opened.g_hashSettings[de.Key]);
                Assert.Equal(Pins(mw), Pins(opened));
                Assert.Equal(new[] { "SDA" }, opened.ThePeriphs[0].Pin_Name);
                Assert.Equal(new[] { 2 }, opened.ThePeriphs[0].Port);
                Assert.Equal(0x60, opened.ThePeriphs[0].Si114x_I2C_Address);

                CommunicationsPage page = opened.m_pageComms;
                // The opened window's controls are rebuilt from the file too: the radio button,
                // the transfer boxes, the frequency, the LED list and the pin-sharing box.
                Assert.True(page.m_rbtnQSCIFull.Checked);
                Assert.Equal(new[] { true, false, true }, new[] { page.gswTMPeriodic.Checked, page.gswTMUpdate.Checked, page.gswTMDemand.Checked });
                Assert.Equal(150, page.gswUpdateFreqNum.Value);
                Assert.Equal(new[] { "P3.0" }, opened.m_pageLed.m_lvPinMap.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.True(opened.m_pageLed.m_tbPinShareCtrl.Enabled);
                Assert.Equal("P3.1", opened.m_pageLed.m_tbPinShareCtrl.Text);
                Assert.Equal("Si1142", opened.m_pageLed.m_GridControl[3, 1].CellValue);
            }
            File.Delete(path);
        }

        static void Channels(MainWindow mw, Action<ThresholdDialog> act)
        {
            Ui.WhenShown(act);
            Ui.Field<ToolStripMenuItem>(mw, "m_miChannels").PerformClick();
        }

        [Fact]
        public void ChannelDialogAppliesAndWritesBackOnOk()
        {
            using (MainWindow mw = new MainWindow())
            {
                // Three sensing pins are set up out of order, and the dialog lists them by port
                // and then pin.
                Sense(mw.ThePorts[2].Pins[5], 0, 0, 2, 100);
                Sense(mw.ThePorts[1].Pins[3], 1, 3, 0, 100);
                Sense(mw.ThePorts[1].Pins[1], 0, 1, 1, 100);

                Channels(mw, dlg =>
                {
                    DataGridView dgv = Ui.Field<DataGridView>(dlg, "m_dgvChannels");
                    Assert.Equal(new[] { "P1.1 Proximity Sensor Not Modifiable", "P1.3 Low Power High Reflectance Disabled (Group)", "P2.5 Finger Sensor Modifiable" },
                        dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value + " " + r.Cells[3].Value));

                    dgv.ClearSelection();
                    // Only rows 0 and 2 are selected, so the threshold apply changes P1.1 and P2.5
                    // while P1.3 keeps 30 and 70. The baseline of 400 goes to all three.
                    dgv.Rows[0].Selected = true;
                    dgv.Rows[2].Selected = true;
                    Ui.Field<NumericUpDown>(dlg, "m_nudInactive").Value = 20;
                    Ui.Field<NumericUpDown>(dlg, "m_nudActive").Value = 90;
                    Ui.Click(Ui.Field<Button>(dlg, "m_btnTholdApplySel"));
                    Ui.Field<NumericUpDown>(dlg, "m_nudRefBaseline").Value = 400;
                    Ui.Click(Ui.Field<Button>(dlg, "m_btnRefBaseApplyAll"));
                    Ui.Click(Ui.Field<Button>(dlg, "btn_OK"));
                });
                Assert.Equal(new ushort[] { 20, 90, 400 }, new[] { mw.ThePorts[1].Pins[1].InactiveThreshold, mw.ThePorts[1].Pins[1].ActiveThreshold, mw.ThePorts[1].Pins[1].RefBaselineMagnitude });
                Assert.Equal(new ushort[] { 30, 70, 400 }, new[] { mw.ThePorts[1].Pins[3].InactiveThreshold, mw.ThePorts[1].Pins[3].ActiveThreshold, mw.ThePorts[1].Pins[3].RefBaselineMagnitude });
                Assert.Equal(new ushort[] { 20, 90, 400 }, new[] { mw.ThePorts[2].Pins[5].InactiveThreshold, mw.ThePorts[2].Pins[5].ActiveThreshold, mw.ThePorts[2].Pins[5].RefBaselineMagnitude });

                // Cancel throws away even an apply-to-all, so the baseline stays 400.
                Channels(mw, dlg =>
                {
                    Ui.Field<NumericUpDown>(dlg, "m_nudRefBaseline").Value = 9;
                    Ui.Click(Ui.Field<Button>(dlg, "m_btnRefBaseApplyAll"));
                    Ui.Click(Ui.Field<Button>(dlg, "btn_cancel"));
                });
                Assert.Equal(400, mw.ThePorts[1].Pins[3].RefBaselineMagnitude);
            }
        }

        [Fact]
        public void ActiveThresholdNeverBelowInactive()
        {
            ChannelDataAdapter cda = new ChannelDataAdapter();
            using (ThresholdDialog dlg = new ThresholdDialog(cda))
            {
                NumericUpDown inactive = Ui.Field<NumericUpDown>(dlg, "m_nudInactive"), active = Ui.Field<NumericUpDown>(dlg, "m_nudActive");
                TrackBar activeSlider = Ui.Field<TrackBar>(dlg, "m_sliderActive"), inactiveSlider = Ui.Field<TrackBar>(dlg, "m_sliderInactive");

                // Each threshold is clamped by the other. The active box refuses 10 and holds 30,
                // and the inactive box then stops at that 30. The sliders keep the same rule, so
                // with active at 80 an inactive scroll to 95 ends at 80.
                active.Value = 10;
                Assert.Equal(30, active.Value);
                inactive.Value = 90;
                Assert.Equal(30, inactive.Value);

                activeSlider.Value = 5;
                Ui.Raise(activeSlider, "OnScroll", EventArgs.Empty);
                Assert.Equal(30, activeSlider.Value);
                Assert.Equal(30, active.Value);
                activeSlider.Value = 80;
                Ui.Raise(activeSlider, "OnScroll", EventArgs.Empty);
                inactiveSlider.Value = 95;
                Ui.Raise(inactiveSlider, "OnScroll", EventArgs.Empty);
                Assert.Equal(80, inactive.Value);
            }
        }

        [Fact]
        public void ChannelLabelsFromCodesAndFromPins()
        {
            // The constructor turns method, mode and detection codes into labels, and the mode
            // label depends on the method. Mode 1 reads Finger Button for method 1 but Column for
            // method 2, and the unknown method 9 reads CS0.
            ChannelData fromCodes = new ChannelData("P0.1", 1, 1, 5, 1, 2, 3);
            Assert.Equal(new[] { "IR", "Finger Button", "Modifiable" }, new[] { fromCodes.SensingMethod, fromCodes.ModeSpecific, fromCodes.ThresholdDetection });
            fromCodes = new ChannelData("P0.1", 0, 7, 0, 0, 65535, 3);
            Assert.Equal(new[] { "CS0", "Proximity Sensor", "Disabled" }, new[] { fromCodes.SensingMethod, fromCodes.ModeSpecific, fromCodes.ThresholdDetection });
            Assert.Equal(65535, fromCodes.ActiveThreshold);
            fromCodes = new ChannelData("P0.1", 2, 1, 1, 0, 0, 0);
            Assert.Equal(new[] { "Touch Screen", "Column", "Not Modifiable" }, new[] { fromCodes.SensingMethod, fromCodes.ModeSpecific, fromCodes.ThresholdDetection });
            fromCodes = new ChannelData("P0.1", 9, 0, 0, 0, 0, 0);
            Assert.Equal("CS0", fromCodes.SensingMethod);
            // The numeric arguments are range-checked as ushort: -1 or 65536 throws
            // OverflowException while 65535 is kept.
            Assert.Throws<OverflowException>(() => new ChannelData("P0.1", 0, 0, 0, -1, 0, 0));
            Assert.Throws<OverflowException>(() => new ChannelData("P0.1", 0, 0, 0, 0, 0, 65536));

            // Built from a pin, the channel name is P<port>.<pin> from _Port and _PortPin. For
            // this IR pin, detection code 0 reads Disabled (Group), where the CS0 case above read
            // Disabled.
            PortPin pp = new PortPin(3) { _Port = 2, _PortPin = 6, SelectedMethod = 1, ModeSpecific = 1, ThresholdDetection = 0, RefBaselineMagnitude = 77 };
            ChannelData fromPin = new ChannelData(pp);
            Assert.Equal(new[] { "P2.6", "IR", "Finger Button", "Disabled (Group)" }, new[] { fromPin.Channel, fromPin.SensingMethod, fromPin.ModeSpecific, fromPin.ThresholdDetection });
            Assert.Equal(77, fromPin.RefBaseline);
        }
    }
}
