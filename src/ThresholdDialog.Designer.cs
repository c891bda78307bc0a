namespace QuickSenseConfigWizard
{
    partial class ThresholdDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThresholdDialog));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_btnTholdApplyAll = new System.Windows.Forms.Button();
            this.m_btnTholdApplySel = new System.Windows.Forms.Button();
            this.m_nudInactive = new System.Windows.Forms.NumericUpDown();
            this.m_nudActive = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_sliderInactive = new System.Windows.Forms.TrackBar();
            this.m_sliderActive = new System.Windows.Forms.TrackBar();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.m_dgvChannels = new System.Windows.Forms.DataGridView();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SensingMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeSpecifc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThresholdDetection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InactiveThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActiveThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefBaseline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_btnRefBaseApplyAll = new System.Windows.Forms.Button();
            this.m_nudRefBaseline = new System.Windows.Forms.NumericUpDown();
            this.m_btnRefBaseApplySel = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_sliderInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_sliderActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvChannels)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudRefBaseline)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_btnTholdApplyAll);
            this.groupBox2.Controls.Add(this.m_btnTholdApplySel);
            this.groupBox2.Controls.Add(this.m_nudInactive);
            this.groupBox2.Controls.Add(this.m_nudActive);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.m_sliderInactive);
            this.groupBox2.Controls.Add(this.m_sliderActive);
            this.groupBox2.Location = new System.Drawing.Point(12, 385);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 160);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Threshold Detection";
            // 
            // m_btnTholdApplyAll
            // 
            this.m_btnTholdApplyAll.Location = new System.Drawing.Point(251, 131);
            this.m_btnTholdApplyAll.Name = "m_btnTholdApplyAll";
            this.m_btnTholdApplyAll.Size = new System.Drawing.Size(73, 23);
            this.m_btnTholdApplyAll.TabIndex = 13;
            this.m_btnTholdApplyAll.Text = "Apply to All";
            this.m_btnTholdApplyAll.UseVisualStyleBackColor = true;
            this.m_btnTholdApplyAll.Click += new System.EventHandler(this.m_btnTholdApplyAll_Click);
            // 
            // m_btnTholdApplySel
            // 
            this.m_btnTholdApplySel.Location = new System.Drawing.Point(140, 131);
            this.m_btnTholdApplySel.Name = "m_btnTholdApplySel";
            this.m_btnTholdApplySel.Size = new System.Drawing.Size(105, 23);
            this.m_btnTholdApplySel.TabIndex = 12;
            this.m_btnTholdApplySel.Text = "Apply to Selected";
            this.m_btnTholdApplySel.UseVisualStyleBackColor = true;
            this.m_btnTholdApplySel.Click += new System.EventHandler(this.m_btnTholdApplySel_Click);
            // 
            // m_nudInactive
            // 
            this.m_nudInactive.Location = new System.Drawing.Point(57, 79);
            this.m_nudInactive.Name = "m_nudInactive";
            this.m_nudInactive.Size = new System.Drawing.Size(56, 20);
            this.m_nudInactive.TabIndex = 9;
            this.m_nudInactive.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.m_nudInactive.ValueChanged += new System.EventHandler(this.m_nudInactive_ValueChanged);
            // 
            // m_nudActive
            // 
            this.m_nudActive.Location = new System.Drawing.Point(251, 79);
            this.m_nudActive.Name = "m_nudActive";
            this.m_nudActive.Size = new System.Drawing.Size(56, 20);
            this.m_nudActive.TabIndex = 8;
            this.m_nudActive.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.m_nudActive.ValueChanged += new System.EventHandler(this.m_nudActive_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(197, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Active Threshold";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Inactive Threshold";
            // 
            // m_sliderInactive
            // 
            this.m_sliderInactive.Location = new System.Drawing.Point(6, 32);
            this.m_sliderInactive.Maximum = 100;
            this.m_sliderInactive.Name = "m_sliderInactive";
            this.m_sliderInactive.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.m_sliderInactive.Size = new System.Drawing.Size(45, 93);
            this.m_sliderInactive.TabIndex = 1;
            this.m_sliderInactive.TickStyle = System.Windows.Forms.TickStyle.None;
            this.m_sliderInactive.Value = 30;
            this.m_sliderInactive.Scroll += new System.EventHandler(this.m_sliderInactive_Scroll);
            // 
            // m_sliderActive
            // 
            this.m_sliderActive.Location = new System.Drawing.Point(200, 32);
            this.m_sliderActive.Maximum = 100;
            this.m_sliderActive.Name = "m_sliderActive";
            this.m_sliderActive.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.m_sliderActive.Size = new System.Drawing.Size(45, 93);
            this.m_sliderActive.TabIndex = 0;
            this.m_sliderActive.TickStyle = System.Windows.Forms.TickStyle.None;
            this.m_sliderActive.Value = 70;
            this.m_sliderActive.Scroll += new System.EventHandler(this.m_sliderActive_Scroll);
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(516, 555);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(597, 555);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 7;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // m_dgvChannels
            // 
            this.m_dgvChannels.AllowUserToAddRows = false;
            this.m_dgvChannels.AllowUserToDeleteRows = false;
            this.m_dgvChannels.AllowUserToResizeRows = false;
            this.m_dgvChannels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvChannels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Channel,
            this.SensingMethod,
            this.ModeSpecifc,
            this.ThresholdDetection,
            this.InactiveThreshold,
            this.ActiveThreshold,
            this.RefBaseline});
            this.m_dgvChannels.Location = new System.Drawing.Point(12, 12);
            this.m_dgvChannels.Name = "m_dgvChannels";
            this.m_dgvChannels.ReadOnly = true;
            this.m_dgvChannels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvChannels.Size = new System.Drawing.Size(660, 367);
            this.m_dgvChannels.TabIndex = 0;
            // 
            // Channel
            // 
            this.Channel.DataPropertyName = "Channel";
            this.Channel.HeaderText = "Channel";
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.Width = 60;
            // 
            // SensingMethod
            // 
            this.SensingMethod.DataPropertyName = "SensingMethod";
            this.SensingMethod.HeaderText = "Sensing Method";
            this.SensingMethod.Name = "SensingMethod";
            this.SensingMethod.ReadOnly = true;
            // 
            // ModeSpecifc
            // 
            this.ModeSpecifc.DataPropertyName = "ModeSpecific";
            this.ModeSpecifc.HeaderText = "Mode Setting";
            this.ModeSpecifc.Name = "ModeSpecifc";
            this.ModeSpecifc.ReadOnly = true;
            // 
            // ThresholdDetection
            // 
            this.ThresholdDetection.DataPropertyName = "ThresholdDetection";
            this.ThresholdDetection.HeaderText = "Threshold Detection";
            this.ThresholdDetection.Name = "ThresholdDetection";
            this.ThresholdDetection.ReadOnly = true;
            // 
            // InactiveThreshold
            // 
            this.InactiveThreshold.DataPropertyName = "InactiveThreshold";
            this.InactiveThreshold.HeaderText = "Inactive Threshold";
            this.InactiveThreshold.Name = "InactiveThreshold";
            this.InactiveThreshold.ReadOnly = true;
            this.InactiveThreshold.Width = 80;
            // 
            // ActiveThreshold
            // 
            this.ActiveThreshold.DataPropertyName = "ActiveThreshold";
            this.ActiveThreshold.HeaderText = "Active Threshold";
            this.ActiveThreshold.Name = "ActiveThreshold";
            this.ActiveThreshold.ReadOnly = true;
            this.ActiveThreshold.Width = 80;
            // 
            // RefBaseline
            // 
            this.RefBaseline.DataPropertyName = "RefBaseline";
            this.RefBaseline.HeaderText = "Reference Baseline Magnitude";
            this.RefBaseline.Name = "RefBaseline";
            this.RefBaseline.ReadOnly = true;
            this.RefBaseline.Width = 80;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.m_btnRefBaseApplyAll);
            this.groupBox3.Controls.Add(this.m_nudRefBaseline);
            this.groupBox3.Controls.Add(this.m_btnRefBaseApplySel);
            this.groupBox3.Location = new System.Drawing.Point(348, 385);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(324, 160);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Refrence Baseline Magnitude";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(312, 63);
            this.label2.TabIndex = 15;
            this.label2.Text = "The reference baseline magnitude is the average difference between the resting and pressed values for a channel.  Please verify the numbers are accurate for your board before finalizing firmware.";
            // 
            // m_btnRefBaseApplyAll
            // 
            this.m_btnRefBaseApplyAll.Location = new System.Drawing.Point(245, 131);
            this.m_btnRefBaseApplyAll.Name = "m_btnRefBaseApplyAll";
            this.m_btnRefBaseApplyAll.Size = new System.Drawing.Size(73, 23);
            this.m_btnRefBaseApplyAll.TabIndex = 13;
            this.m_btnRefBaseApplyAll.Text = "Apply to All";
            this.m_btnRefBaseApplyAll.UseVisualStyleBackColor = true;
            this.m_btnRefBaseApplyAll.Click += new System.EventHandler(this.m_btnRefBaseApplyAll_Click);
            // 
            // m_nudRefBaseline
            // 
            this.m_nudRefBaseline.Location = new System.Drawing.Point(104, 82);
            this.m_nudRefBaseline.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.m_nudRefBaseline.Name = "m_nudRefBaseline";
            this.m_nudRefBaseline.Size = new System.Drawing.Size(139, 20);
            this.m_nudRefBaseline.TabIndex = 14;
            this.m_nudRefBaseline.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.m_nudRefBaseline.ValueChanged += new System.EventHandler(this.m_nudRefBaseline_ValueChanged);
            // 
            // m_btnRefBaseApplySel
            // 
            this.m_btnRefBaseApplySel.Location = new System.Drawing.Point(134, 131);
            this.m_btnRefBaseApplySel.Name = "m_btnRefBaseApplySel";
            this.m_btnRefBaseApplySel.Size = new System.Drawing.Size(105, 23);
            this.m_btnRefBaseApplySel.TabIndex = 12;
            this.m_btnRefBaseApplySel.Text = "Apply to Selected";
            this.m_btnRefBaseApplySel.UseVisualStyleBackColor = true;
            this.m_btnRefBaseApplySel.Click += new System.EventHandler(this.m_btnRefBaseApplySel_Click);
            // 
            // ThresholdDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 590);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.m_dgvChannels);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ThresholdDialog";
            this.ShowInTaskbar = false;
            this.Text = "Advanced Channel Settings";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_sliderInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_sliderActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvChannels)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_nudRefBaseline)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TrackBar m_sliderInactive;
        private System.Windows.Forms.TrackBar m_sliderActive;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown m_nudInactive;
        private System.Windows.Forms.NumericUpDown m_nudActive;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button m_btnTholdApplyAll;
        private System.Windows.Forms.Button m_btnTholdApplySel;
        private System.Windows.Forms.DataGridView m_dgvChannels;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensingMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeSpecifc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThresholdDetection;
        private System.Windows.Forms.DataGridViewTextBoxColumn InactiveThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActiveThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBaseline;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button m_btnRefBaseApplyAll;
        private System.Windows.Forms.NumericUpDown m_nudRefBaseline;
        private System.Windows.Forms.Button m_btnRefBaseApplySel;
        private System.Windows.Forms.Label label2;
    }
}
