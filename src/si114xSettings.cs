/*
 * A settings dialog for the Si114x options of a Peripheral: saturation auto-configuration,
 * autonomous versus polled mode, minimum and maximum current for up to three LEDs, and the I2C
 * address. Each constructor either creates a Peripheral with defaults or loads an existing one
 * into the controls. From then on, every event handler writes straight into the same periph object
 * as the user edits. The OK and Cancel buttons only set DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuickSenseConfigWizard
{
    public class Si114xSettings : Form
    {
        /// <summary>
        /// Current table in the units shown by the "mA" labels, indexed by track bar position 0 to
        /// 15, so each track bar's Maximum of 15 matches its 16 entries. For example, position 8
        /// shows 157 and position 1 shows 6, which are the designer's initial label texts.
        /// </summary>
        int[] m_iCurrents = { 0, 6, 13, 26, 52, 78, 104, 130, 157, 183, 209,
                             235, 261, 313, 365, 417 };

        /// <summary>
        /// Shared by every handler, which writes into it. With the second constructor, the caller's
        /// object is edited in place.
        /// </summary>
        Peripheral periph;

        private System.ComponentModel.IContainer components = null;
        private GroupBox m_gbLED1;
        private Label label2;
        private Label label1;
        private RadioButton m_radPolled;
        private RadioButton m_radAutonomous;
        private Button button1;
        private Button button2;
        private GroupBox groupBox4;
        private Label label7;
        private GroupBox groupBox5;
        private RadioButton m_radSaturationOn;
        private RadioButton m_radSaturationOff;
        private TrackBar m_trbLED1_Max;
        private TrackBar m_trbLED1_Min;
        private Label m_lblLED1_Max;
        private Label m_lblLED1_Min;
        private GroupBox m_gbLED2;
        private GroupBox m_gbLED3;
        private Label m_lblLED3_Max;
        private Label m_lblLED3_Min;
        private TrackBar m_trbLED3_Max;
        private TrackBar m_trbLED3_Min;
        private Label label5;
        private Label label6;
        private Label m_lblLED2_Max;
        private Label m_lblLED2_Min;
        private TrackBar m_trbLED2_Max;
        private TrackBar m_trbLED2_Min;
        private Label label14;
        private Label label15;
        private GroupBox groupBox3;
        private NumericUpDown m_nudDeviceAddress;
        private Label label4;
        private Label label3;
        private Label label9;
        private Label label8;
        private Label label11;
        private Label label10;

        /// <summary>
        /// The values set here match the designer defaults: track bars at 1 and 8, and address 90,
        /// which is 0x5A.
        /// </summary>
        public Si114xSettings()
        {
            InitializeComponent();

            periph = new Peripheral();
            periph.Si114x_AutoConfigureSaturation = true;
            periph.Si114x_OperatingModeAutonomous = true;
            periph.Si114x_LED1_MinCurrent = 1;
            periph.Si114x_LED1_MaxCurrent = 8;
            periph.Si114x_LED2_MinCurrent = 1;
            periph.Si114x_LED2_MaxCurrent = 8;
            periph.Si114x_LED3_MinCurrent = 1;
            periph.Si114x_LED3_MaxCurrent = 8;
            periph.Si114x_I2C_Address = 0x5A;
        }

        /// <summary>
        /// Values from p must already fit the controls, or the assignments below throw. LED indices
        /// must be 0 to 15, both for TrackBar.Value and for the m_iCurrents lookup.
        /// </summary>
        public Si114xSettings(Peripheral p)
        {
            InitializeComponent();
            periph = p;

            // Setting Checked raises CheckedChanged, which writes the same value back into p.
            m_radSaturationOn.Checked = p.Si114x_AutoConfigureSaturation;
            m_radSaturationOff.Checked = !p.Si114x_AutoConfigureSaturation;
            m_radAutonomous.Checked = p.Si114x_OperatingModeAutonomous;
            m_radPolled.Checked = !p.Si114x_OperatingModeAutonomous;

            // Setting Value in code does not raise Scroll, so each label is filled in by hand
            // here.
            m_trbLED1_Max.Value = p.Si114x_LED1_MaxCurrent;
            m_lblLED1_Max.Text = m_iCurrents[p.Si114x_LED1_MaxCurrent].ToString();
            m_trbLED1_Min.Value = p.Si114x_LED1_MinCurrent;
            m_lblLED1_Min.Text = m_iCurrents[p.Si114x_LED1_MinCurrent].ToString();
            m_trbLED2_Max.Value = p.Si114x_LED2_MaxCurrent;
            m_lblLED2_Max.Text = m_iCurrents[p.Si114x_LED2_MaxCurrent].ToString();
            m_trbLED2_Min.Value = p.Si114x_LED2_MinCurrent;
            m_lblLED2_Min.Text = m_iCurrents[p.Si114x_LED2_MinCurrent].ToString();
            m_trbLED3_Max.Value = p.Si114x_LED3_MaxCurrent;
            m_lblLED3_Max.Text = m_iCurrents[p.Si114x_LED3_MaxCurrent].ToString();
            m_trbLED3_Min.Value = p.Si114x_LED3_MinCurrent;
            m_lblLED3_Min.Text = m_iCurrents[p.Si114x_LED3_MinCurrent].ToString();

            // Si1141 keeps only LED 1 editable, and Si1142 keeps LEDs 1 and 2. Any other name
            // leaves all three enabled. Disabled groups still show the loaded values.
            if (p.Periph_Name == "Si1141")
            {
                m_gbLED2.Enabled = false;
                m_gbLED3.Enabled = false;
            }
            else if (p.Periph_Name == "Si1142")
            {
                m_gbLED3.Enabled = false;
            }

            // The address must be 0 to 255, the control's range.
            m_nudDeviceAddress.Value = p.Si114x_I2C_Address;

        }

        /// <summary>
        /// Clamps the minimum so it never exceeds the maximum. With max at 5 and min dragged to 9,
        /// min snaps to 5 and the label shows 78. Any led value other than 2 or 3 updates LED 1.
        /// </summary>
        void MinScroll(TrackBar min, TrackBar max, Label txt, int led)
        {
            if (min.Value > max.Value)
            {
                min.Value = max.Value;
            }
            txt.Text = m_iCurrents[min.Value].ToString();
            switch (led)
            {
                case 1:
                default:
                    periph.Si114x_LED1_MinCurrent = min.Value;
                    break;
                case 2:
                    periph.Si114x_LED2_MinCurrent = min.Value;
                    break;
                case 3:
                    periph.Si114x_LED3_MinCurrent = min.Value;
                    break;
            }
        }
        /// <summary>
        /// Mirrors MinScroll by raising the maximum to the minimum when the user drags it below.
        /// </summary>
        void MaxScroll(TrackBar min, TrackBar max, Label txt, int led)
        {
            if (max.Value < min.Value)
            {
                max.Value = min.Value;
            }
            txt.Text = m_iCurrents[max.Value].ToString();
            switch (led)
            {
                case 1:
                default:
                    periph.Si114x_LED1_MaxCurrent = max.Value;
                    break;
                case 2:
                    periph.Si114x_LED2_MaxCurrent = max.Value;
                    break;
                case 3:
                    periph.Si114x_LED3_MaxCurrent = max.Value;
                    break;
            }
        }
        /// <summary>
        /// Each Scroll handler passes its LED's track bar pair, value label and number.
        /// </summary>
        private void m_trbLED1_Min_Scroll(object sender, EventArgs e)
        {
            MinScroll(m_trbLED1_Min, m_trbLED1_Max, m_lblLED1_Min, 1);
        }
        private void m_trbLED1_Max_Scroll(object sender, EventArgs e)
        {
            MaxScroll(m_trbLED1_Min, m_trbLED1_Max, m_lblLED1_Max, 1);
        }
        private void m_trbLED2_Min_Scroll(object sender, EventArgs e)
        {
            MinScroll(m_trbLED2_Min, m_trbLED2_Max, m_lblLED2_Min, 2);
        }
        private void m_trbLED2_Max_Scroll(object sender, EventArgs e)
        {
            MaxScroll(m_trbLED2_Min, m_trbLED2_Max, m_lblLED2_Max, 2);
        }
        private void m_trbLED3_Min_Scroll(object sender, EventArgs e)
        {
            MinScroll(m_trbLED3_Min, m_trbLED3_Max, m_lblLED3_Min, 3);
        }
        private void m_trbLED3_Max_Scroll(object sender, EventArgs e)
        {
            MaxScroll(m_trbLED3_Min, m_trbLED3_Max, m_lblLED3_Max, 3);
        }

        /// <summary>
        /// Wired only to the On button. Selecting Off unchecks On in the same group box, which also
        /// fires this handler with false.
        /// </summary>
        private void m_radSaturationOn_CheckedChanged(object sender, EventArgs e)
        {
            periph.Si114x_AutoConfigureSaturation = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// Polled has no handler; choosing it unchecks Autonomous, which stores false here.
        /// </summary>
        private void m_radAutonomous_CheckedChanged(object sender, EventArgs e)
        {
            periph.Si114x_OperatingModeAutonomous = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// The control displays hex, but the stored value is a plain integer.
        /// </summary>
        private void m_nudDeviceAddress_ValueChanged(object sender, EventArgs e)
        {
            periph.Si114x_I2C_Address = (int)((NumericUpDown)sender).Value;
        }

        /// <summary>
        /// Releases designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; event wiring here is what connects the track bars, radio buttons
        /// and address box to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_gbLED1 = new GroupBox();
            this.m_lblLED1_Max = new Label();
            this.m_lblLED1_Min = new Label();
            this.m_trbLED1_Max = new TrackBar();
            this.m_trbLED1_Min = new TrackBar();
            this.label2 = new Label();
            this.label1 = new Label();
            this.m_radPolled = new RadioButton();
            this.m_radAutonomous = new RadioButton();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox4 = new GroupBox();
            this.label7 = new Label();
            this.groupBox5 = new GroupBox();
            this.m_radSaturationOn = new RadioButton();
            this.m_radSaturationOff = new RadioButton();
            this.m_gbLED2 = new GroupBox();
            this.m_lblLED2_Max = new Label();
            this.m_lblLED2_Min = new Label();
            this.m_trbLED2_Max = new TrackBar();
            this.m_trbLED2_Min = new TrackBar();
            this.label14 = new Label();
            this.label15 = new Label();
            this.m_gbLED3 = new GroupBox();
            this.m_lblLED3_Max = new Label();
            this.m_lblLED3_Min = new Label();
            this.m_trbLED3_Max = new TrackBar();
            this.m_trbLED3_Min = new TrackBar();
            this.label5 = new Label();
            this.label6 = new Label();
            this.groupBox3 = new GroupBox();
            this.m_nudDeviceAddress = new NumericUpDown();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.m_gbLED1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED1_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED1_Min)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.m_gbLED2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED2_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED2_Min)).BeginInit();
            this.m_gbLED3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED3_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED3_Min)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudDeviceAddress)).BeginInit();
            this.SuspendLayout();
            //
            // m_gbLED1
            //
            this.m_gbLED1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_gbLED1.Controls.Add(this.label4);
            this.m_gbLED1.Controls.Add(this.label3);
            this.m_gbLED1.Controls.Add(this.m_lblLED1_Max);
            this.m_gbLED1.Controls.Add(this.m_lblLED1_Min);
            this.m_gbLED1.Controls.Add(this.m_trbLED1_Max);
            this.m_gbLED1.Controls.Add(this.m_trbLED1_Min);
            this.m_gbLED1.Controls.Add(this.label2);
            this.m_gbLED1.Controls.Add(this.label1);
            this.m_gbLED1.Location = new Point(300, 18);
            this.m_gbLED1.Margin = new Padding(3, 4, 3, 4);
            this.m_gbLED1.Name = "m_gbLED1";
            this.m_gbLED1.Padding = new Padding(3, 4, 3, 4);
            this.m_gbLED1.Size = new Size(367, 124);
            this.m_gbLED1.TabIndex = 3;
            this.m_gbLED1.TabStop = false;
            this.m_gbLED1.Text = "LED 1 Current";
            //
            // m_lblLED1_Max
            //
            this.m_lblLED1_Max.AutoSize = true;
            this.m_lblLED1_Max.Location = new Point(305, 74);
            this.m_lblLED1_Max.Name = "m_lblLED1_Max";
            this.m_lblLED1_Max.Size = new Size(15, 16);
            this.m_lblLED1_Max.TabIndex = 7;
            this.m_lblLED1_Max.Text = "157";
            //
            // m_lblLED1_Min
            //
            this.m_lblLED1_Min.AutoSize = true;
            this.m_lblLED1_Min.Location = new Point(305, 27);
            this.m_lblLED1_Min.Name = "m_lblLED1_Min";
            this.m_lblLED1_Min.Size = new Size(15, 16);
            this.m_lblLED1_Min.TabIndex = 6;
            this.m_lblLED1_Min.Text = "6";
            //
            // m_trbLED1_Max
            //
            this.m_trbLED1_Max.Location = new Point(129, 74);
            this.m_trbLED1_Max.Maximum = 15;
            this.m_trbLED1_Max.Name = "m_trbLED1_Max";
            this.m_trbLED1_Max.Size = new Size(161, 45);
            this.m_trbLED1_Max.TabIndex = 1;
            this.m_trbLED1_Max.Value = 8;
            this.m_trbLED1_Max.Scroll += new EventHandler(this.m_trbLED1_Max_Scroll);
            //
            // m_trbLED1_Min
            //
            this.m_trbLED1_Min.Location = new Point(129, 23);
            this.m_trbLED1_Min.Maximum = 15;
            this.m_trbLED1_Min.Name = "m_trbLED1_Min";
            this.m_trbLED1_Min.Size = new Size(161, 45);
            this.m_trbLED1_Min.TabIndex = 0;
            this.m_trbLED1_Min.Value = 1;
            this.m_trbLED1_Min.Scroll += new EventHandler(this.m_trbLED1_Min_Scroll);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 74);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Maximum";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Minimum";
            //
            // m_radPolled
            //
            this.m_radPolled.AutoSize = true;
            this.m_radPolled.Location = new Point(108, 52);
            this.m_radPolled.Margin = new Padding(3, 4, 3, 4);
            this.m_radPolled.Name = "m_radPolled";
            this.m_radPolled.Size = new Size(60, 20);
            this.m_radPolled.TabIndex = 0;
            this.m_radPolled.TabStop = true;
            this.m_radPolled.Text = "Polled";
            this.m_radPolled.UseVisualStyleBackColor = true;
            //
            // m_radAutonomous
            //
            this.m_radAutonomous.AutoSize = true;
            this.m_radAutonomous.Location = new Point(108, 24);
            this.m_radAutonomous.Margin = new Padding(3, 4, 3, 4);
            this.m_radAutonomous.Name = "m_radAutonomous";
            this.m_radAutonomous.Size = new Size(97, 20);
            this.m_radAutonomous.TabIndex = 1;
            this.m_radAutonomous.TabStop = true;
            this.m_radAutonomous.Text = "Autonomous";
            this.m_radAutonomous.UseVisualStyleBackColor = true;
            this.m_radAutonomous.CheckedChanged += new EventHandler(this.m_radAutonomous_CheckedChanged);
            //
            // button1
            //
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(485, 414);
            this.button1.Margin = new Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(87, 28);
            this.button1.TabIndex = 6;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            //
            // button2
            //
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(580, 414);
            this.button2.Margin = new Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(87, 28);
            this.button2.TabIndex = 7;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.m_radPolled);
            this.groupBox4.Controls.Add(this.m_radAutonomous);
            this.groupBox4.Location = new Point(14, 310);
            this.groupBox4.Margin = new Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(3, 4, 3, 4);
            this.groupBox4.Size = new Size(273, 96);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Operating Mode";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new Point(18, 18);
            this.label7.Name = "label7";
            this.label7.Size = new Size(259, 48);
            this.label7.TabIndex = 0;
            this.label7.Text = "The Si114x series of devices blah blah blah \r\nblah\r\n\r\n";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.m_radSaturationOn);
            this.groupBox5.Controls.Add(this.m_radSaturationOff);
            this.groupBox5.Location = new Point(14, 206);
            this.groupBox5.Margin = new Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new Padding(3, 4, 3, 4);
            this.groupBox5.Size = new Size(273, 96);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Autoconfigure When In Saturation";
            //
            // m_radSaturationOn
            //
            this.m_radSaturationOn.AutoSize = true;
            this.m_radSaturationOn.Location = new Point(108, 20);
            this.m_radSaturationOn.Margin = new Padding(3, 4, 3, 4);
            this.m_radSaturationOn.Name = "m_radSaturationOn";
            this.m_radSaturationOn.Size = new Size(42, 20);
            this.m_radSaturationOn.TabIndex = 0;
            this.m_radSaturationOn.TabStop = true;
            this.m_radSaturationOn.Text = "On";
            this.m_radSaturationOn.UseVisualStyleBackColor = true;
            this.m_radSaturationOn.CheckedChanged += new EventHandler(this.m_radSaturationOn_CheckedChanged);
            //
            // m_radSaturationOff
            //
            this.m_radSaturationOff.AutoSize = true;
            this.m_radSaturationOff.Location = new Point(107, 48);
            this.m_radSaturationOff.Margin = new Padding(3, 4, 3, 4);
            this.m_radSaturationOff.Name = "m_radSaturationOff";
            this.m_radSaturationOff.Size = new Size(43, 20);
            this.m_radSaturationOff.TabIndex = 1;
            this.m_radSaturationOff.TabStop = true;
            this.m_radSaturationOff.Text = "Off";
            this.m_radSaturationOff.UseVisualStyleBackColor = true;
            //
            // m_gbLED2
            //
            this.m_gbLED2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_gbLED2.Controls.Add(this.label9);
            this.m_gbLED2.Controls.Add(this.label8);
            this.m_gbLED2.Controls.Add(this.m_lblLED2_Max);
            this.m_gbLED2.Controls.Add(this.m_lblLED2_Min);
            this.m_gbLED2.Controls.Add(this.m_trbLED2_Max);
            this.m_gbLED2.Controls.Add(this.m_trbLED2_Min);
            this.m_gbLED2.Controls.Add(this.label14);
            this.m_gbLED2.Controls.Add(this.label15);
            this.m_gbLED2.Location = new Point(300, 150);
            this.m_gbLED2.Margin = new Padding(3, 4, 3, 4);
            this.m_gbLED2.Name = "m_gbLED2";
            this.m_gbLED2.Padding = new Padding(3, 4, 3, 4);
            this.m_gbLED2.Size = new Size(367, 124);
            this.m_gbLED2.TabIndex = 4;
            this.m_gbLED2.TabStop = false;
            this.m_gbLED2.Text = "LED 2 Current";
            //
            // m_lblLED2_Max
            //
            this.m_lblLED2_Max.AutoSize = true;
            this.m_lblLED2_Max.Location = new Point(305, 74);
            this.m_lblLED2_Max.Name = "m_lblLED2_Max";
            this.m_lblLED2_Max.Size = new Size(15, 16);
            this.m_lblLED2_Max.TabIndex = 7;
            this.m_lblLED2_Max.Text = "157";
            //
            // m_lblLED2_Min
            //
            this.m_lblLED2_Min.AutoSize = true;
            this.m_lblLED2_Min.Location = new Point(305, 27);
            this.m_lblLED2_Min.Name = "m_lblLED2_Min";
            this.m_lblLED2_Min.Size = new Size(15, 16);
            this.m_lblLED2_Min.TabIndex = 6;
            this.m_lblLED2_Min.Text = "6";
            //
            // m_trbLED2_Max
            //
            this.m_trbLED2_Max.Location = new Point(129, 74);
            this.m_trbLED2_Max.Maximum = 15;
            this.m_trbLED2_Max.Name = "m_trbLED2_Max";
            this.m_trbLED2_Max.Size = new Size(161, 45);
            this.m_trbLED2_Max.TabIndex = 1;
            this.m_trbLED2_Max.Value = 8;
            this.m_trbLED2_Max.Scroll += new EventHandler(this.m_trbLED2_Max_Scroll);
            //
            // m_trbLED2_Min
            //
            this.m_trbLED2_Min.Location = new Point(129, 23);
            this.m_trbLED2_Min.Maximum = 15;
            this.m_trbLED2_Min.Name = "m_trbLED2_Min";
            this.m_trbLED2_Min.Size = new Size(161, 45);
            this.m_trbLED2_Min.TabIndex = 0;
            this.m_trbLED2_Min.Value = 1;
            this.m_trbLED2_Min.Scroll += new EventHandler(this.m_trbLED2_Min_Scroll);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new Point(8, 74);
            this.label14.Name = "label14";
            this.label14.Size = new Size(63, 16);
            this.label14.TabIndex = 3;
            this.label14.Text = "Maximum";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new Point(8, 27);
            this.label15.Name = "label15";
            this.label15.Size = new Size(60, 16);
            this.label15.TabIndex = 2;
            this.label15.Text = "Minimum";
            //
            // m_gbLED3
            //
            this.m_gbLED3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_gbLED3.Controls.Add(this.label11);
            this.m_gbLED3.Controls.Add(this.label10);
            this.m_gbLED3.Controls.Add(this.m_lblLED3_Max);
            this.m_gbLED3.Controls.Add(this.m_lblLED3_Min);
            this.m_gbLED3.Controls.Add(this.m_trbLED3_Max);
            this.m_gbLED3.Controls.Add(this.m_trbLED3_Min);
            this.m_gbLED3.Controls.Add(this.label5);
            this.m_gbLED3.Controls.Add(this.label6);
            this.m_gbLED3.Location = new Point(300, 282);
            this.m_gbLED3.Margin = new Padding(3, 4, 3, 4);
            this.m_gbLED3.Name = "m_gbLED3";
            this.m_gbLED3.Padding = new Padding(3, 4, 3, 4);
            this.m_gbLED3.Size = new Size(367, 124);
            this.m_gbLED3.TabIndex = 5;
            this.m_gbLED3.TabStop = false;
            this.m_gbLED3.Text = "LED 3 Current";
            //
            // m_lblLED3_Max
            //
            this.m_lblLED3_Max.AutoSize = true;
            this.m_lblLED3_Max.Location = new Point(305, 74);
            this.m_lblLED3_Max.Name = "m_lblLED3_Max";
            this.m_lblLED3_Max.Size = new Size(15, 16);
            this.m_lblLED3_Max.TabIndex = 7;
            this.m_lblLED3_Max.Text = "157";
            //
            // m_lblLED3_Min
            //
            this.m_lblLED3_Min.AutoSize = true;
            this.m_lblLED3_Min.Location = new Point(305, 27);
            this.m_lblLED3_Min.Name = "m_lblLED3_Min";
            this.m_lblLED3_Min.Size = new Size(15, 16);
            this.m_lblLED3_Min.TabIndex = 6;
            this.m_lblLED3_Min.Text = "6";
            //
            // m_trbLED3_Max
            //
            this.m_trbLED3_Max.Location = new Point(129, 74);
            this.m_trbLED3_Max.Maximum = 15;
            this.m_trbLED3_Max.Name = "m_trbLED3_Max";
            this.m_trbLED3_Max.Size = new Size(161, 45);
            this.m_trbLED3_Max.TabIndex = 1;
            this.m_trbLED3_Max.Value = 8;
            this.m_trbLED3_Max.Scroll += new EventHandler(this.m_trbLED3_Max_Scroll);
            //
            // m_trbLED3_Min
            //
            this.m_trbLED3_Min.Location = new Point(129, 23);
            this.m_trbLED3_Min.Maximum = 15;
            this.m_trbLED3_Min.Name = "m_trbLED3_Min";
            this.m_trbLED3_Min.Size = new Size(161, 45);
            this.m_trbLED3_Min.TabIndex = 0;
            this.m_trbLED3_Min.Value = 1;
            this.m_trbLED3_Min.Scroll += new EventHandler(this.m_trbLED3_Min_Scroll);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(63, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "Maximum";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, 27);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Minimum";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.m_nudDeviceAddress);
            this.groupBox3.Location = new Point(14, 142);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(273, 57);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "I2C Device Address";
            //
            // m_nudDeviceAddress
            //
            this.m_nudDeviceAddress.Hexadecimal = true;
            this.m_nudDeviceAddress.Location = new Point(107, 22);
            this.m_nudDeviceAddress.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.m_nudDeviceAddress.Name = "m_nudDeviceAddress";
            this.m_nudDeviceAddress.Size = new Size(59, 23);
            this.m_nudDeviceAddress.TabIndex = 0;
            this.m_nudDeviceAddress.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.m_nudDeviceAddress.ValueChanged += new EventHandler(this.m_nudDeviceAddress_ValueChanged);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(336, 27);
            this.label3.Name = "label3";
            this.label3.Size = new Size(27, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "mA";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new Point(336, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(27, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "mA";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new Point(336, 27);
            this.label8.Name = "label8";
            this.label8.Size = new Size(27, 16);
            this.label8.TabIndex = 10;
            this.label8.Text = "mA";
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new Point(336, 74);
            this.label9.Name = "label9";
            this.label9.Size = new Size(27, 16);
            this.label9.TabIndex = 11;
            this.label9.Text = "mA";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new Point(336, 27);
            this.label10.Name = "label10";
            this.label10.Size = new Size(27, 16);
            this.label10.TabIndex = 12;
            this.label10.Text = "mA";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new Point(336, 74);
            this.label11.Name = "label11";
            this.label11.Size = new Size(27, 16);
            this.label11.TabIndex = 13;
            this.label11.Text = "mA";
            //
            // Si114xSettings
            //
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(681, 448);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.m_gbLED3);
            this.Controls.Add(this.m_gbLED2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.m_gbLED1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "Si114xSettings";
            this.Text = "Si114xSettings";
            this.m_gbLED1.ResumeLayout(false);
            this.m_gbLED1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED1_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED1_Min)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.m_gbLED2.ResumeLayout(false);
            this.m_gbLED2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED2_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED2_Min)).EndInit();
            this.m_gbLED3.ResumeLayout(false);
            this.m_gbLED3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED3_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_trbLED3_Min)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_nudDeviceAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
