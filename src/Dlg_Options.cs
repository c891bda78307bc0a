/*
 * Shows and edits the update and tooltip options held in GlobalPreferences.Default. On load, the
 * stored values are copied into the controls. OK copies the update options back and saves them,
 * while Cancel reloads the stored values. CheckedChanged handlers enable the on-start box only
 * while automatic updates are on, and the frequency row only when on-start is also off.
 */
namespace QuickSenseConfigWizard
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
 
    /// <summary>
    /// Options dialog that edits GlobalPreferences.Default in place. OK saves it and Cancel reloads
    /// it, as the main window does on any other close, so every edit must go through those paths.
    /// </summary>
    public class Dlg_Options : Form
    {
        private Button Btn_Cancel;
        private Button Btn_OK;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private IContainer components = null;
        private CheckBox m_CheckEnableAutoUpdates;
        private CheckBox m_CheckEnableTT;
        private CheckBox m_CheckOnStart;
        private Label m_txtFreq1;
        private Label m_txtFreq2;
        private NumericUpDown m_NudUpdateFrequency;

        public Dlg_Options()
        {
            this.InitializeComponent();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            GlobalPreferences.Default.Reload();
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            GlobalPreferences.Default.EnableAutoUpdate = this.m_CheckEnableAutoUpdates.Checked;
            GlobalPreferences.Default.UpdateOnStart = this.m_CheckOnStart.Checked;
            // The control is bounded to 1–30 days, so the decimal always fits in Int16.
            GlobalPreferences.Default.UpdateFrequency = Convert.ToInt16(this.m_NudUpdateFrequency.Value);
            // The button's DialogResult closes the dialog once this click is handled, so every
            // value must be copied and saved here.
            GlobalPreferences.Default.Save();
 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Dlg_Options_Load(object sender, EventArgs e)
        {
            this.m_CheckEnableAutoUpdates.Checked = GlobalPreferences.Default.EnableAutoUpdate;
            this.m_CheckOnStart.Checked = GlobalPreferences.Default.UpdateOnStart;
            // The stored frequency must lie within the control's 1 to 30 range, because
            // NumericUpDown throws on a value outside it.
            this.m_NudUpdateFrequency.Value = GlobalPreferences.Default.UpdateFrequency;

            // The designer starts the on-start box and frequency row disabled, so this block only
            // turns controls on. With auto updates on and on-start off, all four controls become
            // enabled; with auto updates off, all stay disabled.
            if (this.m_CheckEnableAutoUpdates.Checked)
            {
                this.m_CheckOnStart.Enabled = true;
                if (!this.m_CheckOnStart.Checked)
                {
                   this.m_txtFreq1.Enabled = true;
                   this.m_NudUpdateFrequency.Enabled = true;
                   this.m_txtFreq2.Enabled = true;
                }
            }
            // Assigning Checked raises m_CheckEnableTT_CheckedChanged when the value changes,
            // which writes the same value back to the preferences.
            this.m_CheckEnableTT.Checked = GlobalPreferences.Default.EnableToolTips;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.m_CheckOnStart = new CheckBox();
            this.m_txtFreq2 = new Label();
            this.m_txtFreq1 = new Label();
            this.m_NudUpdateFrequency = new NumericUpDown();
            this.m_CheckEnableAutoUpdates = new CheckBox();
            this.Btn_Cancel = new Button();
            this.Btn_OK = new Button();
            this.groupBox2 = new GroupBox();
            this.m_CheckEnableTT = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.m_NudUpdateFrequency.BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.m_CheckOnStart);
            this.groupBox1.Controls.Add(this.m_txtFreq2);
            this.groupBox1.Controls.Add(this.m_txtFreq1);
            this.groupBox1.Controls.Add(this.m_NudUpdateFrequency);
            this.groupBox1.Controls.Add(this.m_CheckEnableAutoUpdates);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(268, 116);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Automatic Update Frequency";
            this.m_CheckOnStart.AutoSize = true;
            this.m_CheckOnStart.Enabled = false;
            this.m_CheckOnStart.Location = new Point(6, 42);
            this.m_CheckOnStart.Name = "m_CheckOnStart";
            this.m_CheckOnStart.Size = new Size(236, 17);
            this.m_CheckOnStart.TabIndex = 4;
            this.m_CheckOnStart.Text = "Check for updates when the program starts";
            this.m_CheckOnStart.UseVisualStyleBackColor = true;
            this.m_CheckOnStart.CheckedChanged += new EventHandler(this.m_CheckOnStart_CheckedChanged);
            this.m_txtFreq2.AutoSize = true;
            this.m_txtFreq2.Enabled = false;
            this.m_txtFreq2.Location = new Point(204, 69);
            this.m_txtFreq2.Name = "m_txtFreq2";
            this.m_txtFreq2.Size = new Size(42, 13);
            this.m_txtFreq2.TabIndex = 3;
            this.m_txtFreq2.Text = "day(s).";
            this.m_txtFreq1.AutoSize = true;
            this.m_txtFreq1.Enabled = false;
            this.m_txtFreq1.Location = new Point(6, 69);
            this.m_txtFreq1.Name = "m_txtFreq1";
            this.m_txtFreq1.Size = new Size(126, 13);
            this.m_txtFreq1.TabIndex = 2;
            this.m_txtFreq1.Text = "Check for updates every";
            this.m_NudUpdateFrequency.Enabled = false;
            this.m_NudUpdateFrequency.Location = new Point(138, 67);
            this.m_NudUpdateFrequency.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.m_NudUpdateFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_NudUpdateFrequency.Name = "m_NudUpdateFrequency";
            this.m_NudUpdateFrequency.Size = new Size(60, 21);
            this.m_NudUpdateFrequency.TabIndex = 1;
            this.m_NudUpdateFrequency.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_CheckEnableAutoUpdates.AutoSize = true;
            this.m_CheckEnableAutoUpdates.Location = new Point(6, 19);
            this.m_CheckEnableAutoUpdates.Name = "m_CheckEnableAutoUpdates";
            this.m_CheckEnableAutoUpdates.Size = new Size(150, 17);
            this.m_CheckEnableAutoUpdates.TabIndex = 0;
            this.m_CheckEnableAutoUpdates.Text = "Enable automatic updates";
            this.m_CheckEnableAutoUpdates.UseVisualStyleBackColor = true;
            this.m_CheckEnableAutoUpdates.CheckedChanged += new EventHandler(this.m_CheckEnableAutoUpdates_CheckedChanged);
            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Btn_Cancel.Location = new Point(205, 191);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(75, 23);
            this.Btn_Cancel.TabIndex = 1;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
            this.Btn_OK.DialogResult = DialogResult.OK;
            this.Btn_OK.Location = new Point(124, 191);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new Size(75, 23);
            this.Btn_OK.TabIndex = 2;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            this.groupBox2.Controls.Add(this.m_CheckEnableTT);
            this.groupBox2.Location = new Point(12, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(268, 51);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tooltips";
            this.m_CheckEnableTT.AutoSize = true;
            this.m_CheckEnableTT.Location = new Point(6, 20);
            this.m_CheckEnableTT.Name = "m_CheckEnableTT";
            this.m_CheckEnableTT.Size = new Size(99, 17);
            this.m_CheckEnableTT.TabIndex = 0;
            this.m_CheckEnableTT.Text = "Enable tool tips";
            this.m_CheckEnableTT.UseVisualStyleBackColor = true;
            this.m_CheckEnableTT.CheckedChanged += new EventHandler(this.m_CheckEnableTT_CheckedChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 221);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "Dlg_Options";
            this.Text = "Dlg_Options";
            this.Load += new EventHandler(this.Dlg_Options_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.m_NudUpdateFrequency.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the dependent state from both boxes. Turning automatic updates back on
        /// re-enables the frequency row only if on-start is clear. Turning them off disables the
        /// on-start box but keeps its checked state.
        /// </summary>
        private void m_CheckEnableAutoUpdates_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_CheckEnableAutoUpdates.Checked)
            {
                this.m_CheckOnStart.Enabled = true;
                if (this.m_CheckOnStart.Checked)
                {
                    this.m_txtFreq1.Enabled = false;
                    this.m_NudUpdateFrequency.Enabled = false;
                    this.m_txtFreq2.Enabled = false;
                }
                else
                {
                    this.m_txtFreq1.Enabled = true;
                    this.m_NudUpdateFrequency.Enabled = true;
                    this.m_txtFreq2.Enabled = true;
                }
            }
            else
            {
                this.m_CheckOnStart.Enabled = false;
                this.m_txtFreq1.Enabled = false;
                this.m_NudUpdateFrequency.Enabled = false;
                this.m_txtFreq2.Enabled = false;
            }
        }

        private void m_CheckEnableTT_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other options, this writes into the preferences on every toggle, not on
            // OK. A Reload on Cancel, or on any other close without OK, is what undoes it.
            GlobalPreferences.Default.EnableToolTips = this.m_CheckEnableTT.Checked;
        }

        /// <summary>
        /// Ignores the auto-update box, because the user can only toggle this box while that box is
        /// checked.
        /// </summary>
        private void m_CheckOnStart_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_CheckOnStart.Checked)
            {
                this.m_txtFreq1.Enabled = false;
                this.m_NudUpdateFrequency.Enabled = false;
                this.m_txtFreq2.Enabled = false;
            }
            else
            {
                this.m_txtFreq1.Enabled = true;
                this.m_NudUpdateFrequency.Enabled = true;
                this.m_txtFreq2.Enabled = true;
            }
        }
    }
}
