/*
 * Lists the peripherals in MainWindow.ThePeriphs and adds new ones from definitions read from
 * PeriphDefs.xml in the program folder. Add builds a Peripheral from the chosen definition,
 * appends it to the shared list and selects it. Settings opens a dialog on a clone and puts the
 * clone in the original's place on OK. RefreshList rebuilds the list box from ThePeriphs in order,
 * so a list box index equals a list index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuickSenseConfigWizard
{
    /// <summary>
    /// Adds peripherals to the project from their stored definitions and opens their settings.
    /// </summary>
    public class PeripheralsPage : UserControl
    {
        private MainWindow mw;
        private List<PeriphDef> m_lstDefs;

        public PeripheralsPage(MainWindow main)
        {
            InitializeComponent();
            mw = main;

            // A missing or malformed file makes the constructor throw, so the page cannot be
            // built.
            using (StreamReader sr = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PeriphDefs.xml")))
                m_lstDefs = (List<PeriphDef>)new XmlSerializer(typeof(List<PeriphDef>)).Deserialize(sr);
            foreach (PeriphDef def in m_lstDefs)
                m_cbDefinitions.Items.Add(def.Name);
            // With no definitions in the file this throws, because index 0 does not exist.
            m_cbDefinitions.SelectedIndex = 0;

            RefreshList();
        }

        private void RefreshList()
        {
            pswPeripheralSelector.Items.Clear();
            foreach (Peripheral p in mw.ThePeriphs)
                pswPeripheralSelector.Items.Add(p.Periph_Name);
        }

        private void m_btnAdd_Click(object sender, EventArgs e)
        {
            mw.ThePeriphs.Add(new Peripheral(m_lstDefs[m_cbDefinitions.SelectedIndex]));
            RefreshList();
            // The new peripheral is the last in the list, so Count - 1 selects it.
            pswPeripheralSelector.SelectedIndex = mw.ThePeriphs.Count - 1;
        }

        /// <summary>
        /// The dialog edits a copy, which takes the peripheral's place only on OK.
        /// </summary>
        private void m_btnSettings_Click(object sender, EventArgs e)
        {
            int i = pswPeripheralSelector.SelectedIndex;
            if (i < 0)
                return;
            // Working on a clone means closing the dialog without OK leaves the project's
            // peripheral untouched.
            Peripheral copy = (Peripheral)mw.ThePeriphs[i].Clone();
            if (new Si114xSettings(copy).ShowDialog() == DialogResult.OK)
                mw.ThePeriphs[i] = copy;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_cbDefinitions = new System.Windows.Forms.ComboBox();
            this.m_btnAdd = new System.Windows.Forms.Button();
            this.pswPeripheralSelector = new System.Windows.Forms.ListBox();
            this.m_btnSettings = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_cbDefinitions);
            this.groupBox1.Controls.Add(this.m_btnAdd);
            this.groupBox1.Controls.Add(this.pswPeripheralSelector);
            this.groupBox1.Controls.Add(this.m_btnSettings);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 420);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Peripherals";
            // 
            // m_cbDefinitions
            // 
            this.m_cbDefinitions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbDefinitions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbDefinitions.Location = new System.Drawing.Point(6, 28);
            this.m_cbDefinitions.Name = "m_cbDefinitions";
            this.m_cbDefinitions.Size = new System.Drawing.Size(280, 24);
            this.m_cbDefinitions.TabIndex = 0;
            // 
            // m_btnAdd
            // 
            this.m_btnAdd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdd.Location = new System.Drawing.Point(292, 27);
            this.m_btnAdd.Name = "m_btnAdd";
            this.m_btnAdd.Size = new System.Drawing.Size(86, 26);
            this.m_btnAdd.TabIndex = 1;
            this.m_btnAdd.Text = "Add";
            this.m_btnAdd.UseVisualStyleBackColor = true;
            this.m_btnAdd.Click += new System.EventHandler(this.m_btnAdd_Click);
            // 
            // pswPeripheralSelector
            // 
            this.pswPeripheralSelector.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pswPeripheralSelector.Location = new System.Drawing.Point(6, 62);
            this.pswPeripheralSelector.Name = "pswPeripheralSelector";
            this.pswPeripheralSelector.Size = new System.Drawing.Size(372, 308);
            this.pswPeripheralSelector.TabIndex = 2;
            // 
            // m_btnSettings
            // 
            this.m_btnSettings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSettings.Location = new System.Drawing.Point(292, 382);
            this.m_btnSettings.Name = "m_btnSettings";
            this.m_btnSettings.Size = new System.Drawing.Size(86, 26);
            this.m_btnSettings.TabIndex = 3;
            this.m_btnSettings.Text = "Settings...";
            this.m_btnSettings.UseVisualStyleBackColor = true;
            this.m_btnSettings.Click += new System.EventHandler(this.m_btnSettings_Click);
            // 
            // PeripheralsPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PeripheralsPage";
            this.Size = new System.Drawing.Size(387, 422);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox m_cbDefinitions;
        private System.Windows.Forms.Button m_btnAdd;
        public System.Windows.Forms.ListBox pswPeripheralSelector;
        private System.Windows.Forms.Button m_btnSettings;
    }
}
