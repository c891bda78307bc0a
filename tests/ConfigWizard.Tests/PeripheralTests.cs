/*
 * Tests the peripheral page and the Si114x settings dialog. The cases are adding a peripheral from
 * a definition, editing its settings in a copy that replaces the list entry only on OK, and the
 * LED current bars. They also check which LED groups each part enables, and the parallel pin lists
 * that Peripheral.AddPin fills and Clone shares.
 */
using System.Windows.Forms;
using QuickSenseConfigWizard;
using Xunit;

namespace ConfigWizard.Tests
{
    public class PeripheralTests
    {
        [Fact]
        public void AddingAPeripheralFromItsDefinition()
        {
            using (MainWindow mw = new MainWindow())
            {
                // Definition 1 gives an Si1142 with three pins, SDA, SCL and INT, all starting
                // unassigned at port and pin -1. SDA and SCL are required and INT is optional, and
                // the name also appears in the page's selector.
                Ui.Field<ComboBox>(mw.page_ps, "m_cbDefinitions").SelectedIndex = 1;
                Ui.Click(Ui.Field<Button>(mw.page_ps, "m_btnAdd"));

                Peripheral p = mw.ThePeriphs[0];
                Assert.Equal("Si1142", p.Periph_Name);
                Assert.Equal("Si114x", p.Periph_Type);
                Assert.Equal(new[] { "SDA", "SCL", "INT" }, p.Pin_Name);
                Assert.Equal(new[] { Peripheral.Priority_Req, Peripheral.Priority_Req, Peripheral.Priority_Optional }, p.Periph_Priority);
                Assert.Equal(new[] { -1, -1, -1 }, p.Port);
                Assert.Equal(new[] { -1, -1, -1 }, p.Port_Pin);
                Assert.Equal(3, p.Pin_Description.Count);
                Assert.Equal(3, p.Feature_Needed.Count);
                Assert.Equal(new object[] { "Si1142" }, new object[] { mw.page_ps.pswPeripheralSelector.Items[0] });
            }
        }

        static void Settings(MainWindow mw, int index, System.Action<Si114xSettings> act)
        {
            // The settings button acts on the selector's chosen peripheral, so the index is set
            // before the click.
            mw.page_ps.pswPeripheralSelector.SelectedIndex = index;
            Ui.WhenShown(act);
            Ui.Click(Ui.Field<Button>(mw.page_ps, "m_btnSettings"));
        }

        [Fact]
        public void SettingsEditACopyKeptOnlyOnOk()
        {
            using (MainWindow mw = new MainWindow())
            {
                Ui.Click(Ui.Field<Button>(mw.page_ps, "m_btnAdd"));
                Peripheral original = mw.ThePeriphs[0];

                // button2 closes without keeping the edits. The list still holds the same object,
                // with its starting address 0x5A and saturation on.
                Settings(mw, 0, dlg =>
                {
                    Ui.Field<NumericUpDown>(dlg, "m_nudDeviceAddress").Value = 0x60;
                    Ui.Click(Ui.Field<RadioButton>(dlg, "m_radSaturationOff"));
                    Ui.Click(Ui.Field<RadioButton>(dlg, "m_radPolled"));
                    Ui.Click(Ui.Field<Button>(dlg, "button2"));
                });
                Assert.Same(original, mw.ThePeriphs[0]);
                Assert.Equal(0x5A, original.Si114x_I2C_Address);
                Assert.True(original.Si114x_AutoConfigureSaturation);

                Settings(mw, 0, dlg =>
                {
                    Ui.Field<NumericUpDown>(dlg, "m_nudDeviceAddress").Value = 0x60;
                    Ui.Click(Ui.Field<RadioButton>(dlg, "m_radSaturationOff"));
                    Ui.Click(Ui.Field<RadioButton>(dlg, "m_radPolled"));
                    Ui.Click(Ui.Field<Button>(dlg, "button1"));
                });
                // button1 keeps the edits by putting the dialog's copy into the list in place of
                // the original, which still reads 0x5A.
                Peripheral kept = mw.ThePeriphs[0];
                Assert.NotSame(original, kept);
                Assert.Equal(0x60, kept.Si114x_I2C_Address);
                Assert.False(kept.Si114x_AutoConfigureSaturation);
                Assert.False(kept.Si114x_OperatingModeAutonomous);
                Assert.Equal(0x5A, original.Si114x_I2C_Address);
            }
        }

        [Fact]
        public void Si114xCurrentsAndParts()
        {
            // An Si1141 enables only the LED1 group, an Si1142 adds LED2, and an Si1143 adds LED3,
            // as the group box checks below show.
            Peripheral p = new Peripheral("Si1141") { Si114x_LED1_MinCurrent = 2, Si114x_LED1_MaxCurrent = 8, Si114x_LED2_MaxCurrent = 5 };
            using (Si114xSettings dlg = new Si114xSettings(p))
            {
                Assert.False(Ui.Field<GroupBox>(dlg, "m_gbLED2").Enabled);
                Assert.False(Ui.Field<GroupBox>(dlg, "m_gbLED3").Enabled);

                TrackBar min = Ui.Field<TrackBar>(dlg, "m_trbLED1_Min"), max = Ui.Field<TrackBar>(dlg, "m_trbLED1_Max");
                // Scrolling the minimum to 12, above the maximum of 8, pulls it back to 8. The
                // peripheral stores 8 and the label shows 157 for that step.
                min.Value = 12;
                Ui.Raise(min, "OnScroll", System.EventArgs.Empty);
                Assert.Equal(8, min.Value);
                Assert.Equal(8, p.Si114x_LED1_MinCurrent);
                Assert.Equal("157", Ui.Field<Label>(dlg, "m_lblLED1_Min").Text);

                // With the minimum at 4, dragging the maximum down to 1 is held at 4, and the
                // label reads 52 for step 4.
                min.Value = 4;
                Ui.Raise(min, "OnScroll", System.EventArgs.Empty);
                max.Value = 1;
                Ui.Raise(max, "OnScroll", System.EventArgs.Empty);
                Assert.Equal(4, p.Si114x_LED1_MaxCurrent);
                Assert.Equal("52", Ui.Field<Label>(dlg, "m_lblLED1_Max").Text);

                TrackBar max2 = Ui.Field<TrackBar>(dlg, "m_trbLED2_Max");
                // Each LED's bars are bounded only by their own pair, so LED2's maximum of 9
                // leaves LED1's maximum at 4.
                max2.Value = 9;
                Ui.Raise(max2, "OnScroll", System.EventArgs.Empty);
                Assert.Equal(9, p.Si114x_LED2_MaxCurrent);
                Assert.Equal(4, p.Si114x_LED1_MaxCurrent);
            }
            using (Si114xSettings dlg = new Si114xSettings(new Peripheral("Si1142")))
            {
                Assert.True(Ui.Field<GroupBox>(dlg, "m_gbLED2").Enabled);
                Assert.False(Ui.Field<GroupBox>(dlg, "m_gbLED3").Enabled);
            }
            using (Si114xSettings dlg = new Si114xSettings(new Peripheral("Si1143")))
                Assert.True(Ui.Field<GroupBox>(dlg, "m_gbLED3").Enabled);
            // Before any scroll, the labels show the currents of the bars' starting positions
            using (Si114xSettings dlg = new Si114xSettings())
            {
                // The parameterless dialog has no peripheral values, so every LED shows the same
                // starting pair of labels.
                foreach (string led in new[] { "1", "2", "3" })
                    Assert.Equal("6-157", Ui.Field<Label>(dlg, "m_lblLED" + led + "_Min").Text + "-" + Ui.Field<Label>(dlg, "m_lblLED" + led + "_Max").Text);
            }
        }

        [Fact]
        public void AddPinKeepsTheListsParallelAndCloneSharesThem()
        {
            // Each AddPin appends one entry to six lists at once, so index i of every list belongs
            // to the same pin.
            Peripheral p = new Peripheral("Si1143");
            p.AddPin("SDA", 1, 6, Peripheral.Priority_Req, "SMBUS", "I2C data");
            p.AddPin("INT", 0, 2, Peripheral.Priority_Optional, "GPIO", "Interrupt");

            Assert.Equal(new[] { "SDA", "INT" }, p.Pin_Name);
            Assert.Equal(new[] { 1, 0 }, p.Port);
            Assert.Equal(new[] { 6, 2 }, p.Port_Pin);
            Assert.Equal(new[] { Peripheral.Priority_Req, Peripheral.Priority_Optional }, p.Periph_Priority);
            Assert.Equal(new[] { "SMBUS", "GPIO" }, p.Feature_Needed);
            Assert.Equal(new[] { "I2C data", "Interrupt" }, p.Pin_Description);

            // Clone shares the pin lists: the pin added to the copy also shows in the original,
            // now 3 long. A plain field like the I2C address stays separate, at 0x5A.
            Peripheral copy = (Peripheral)p.Clone();
            copy.AddPin("SCL", 1, 7, Peripheral.Priority_Req, "SMBUS", "I2C clock");
            copy.Si114x_I2C_Address = 0x10;
            Assert.Equal(3, p.Pin_Name.Count);
            Assert.Equal(0x5A, p.Si114x_I2C_Address);
        }
    }
}
