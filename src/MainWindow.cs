/*
 * Keeps the project's state: a settings Hashtable, the ports with their pins, and the peripherals.
 * The pages read and change this state through the public fields, ChangeHashSetting and
 * EnableUART. The constructor builds four ports of eight pins and calls ShowPages, which builds
 * new LED, communications and peripherals pages from the state. Saving copies the table into a
 * DictionaryEntry array and writes ProjectFile as XML. Opening reads it back, replaces the state
 * and rebuilds the pages with m_bLoading set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuickSenseConfigWizard
{
    /// <summary>
    /// A project as it is saved to a file: the settings table, the ports and the peripherals.
    /// </summary>
    public class ProjectFile
    {
        /// <summary>
        /// XmlSerializer cannot write a type that implements IDictionary, such as Hashtable, so the
        /// settings travel as an array of key and value entries.
        /// </summary>
        public DictionaryEntry[] Settings;
        public List<Port> Ports;
        public List<Peripheral> Periphs;
    }

    /// <summary>
    /// The start form: holds the project's state and hosts its pages.
    /// </summary>
    public class MainWindow : Form
    {
        private const string c_sProjectFilter = "Project files (*.xml)|*.xml";

        /// <summary>
        /// Written by the pages through ChangeHashSetting; ShowPages reads its "PinShare" key.
        /// </summary>
        public Hashtable g_hashSettings = new Hashtable();
        public List<Port> ThePorts = new List<Port>();
        public List<Peripheral> ThePeriphs = new List<Peripheral>();
        public CommunicationsPage m_pageComms;
        public LedPage m_pageLed;
        public PeripheralsPage page_ps;

        // Set while an opened project is put on the pages, so that the handlers their
        // constructors run leave the stored table and pins as they were.
        private bool m_bLoading;

        public MainWindow()
        {
            InitializeComponent();

            // The device: ports P0 to P3 of eight CS0-capable pins each.
            for (int i = 0; i < 4; i++)
            {
                Port port = new Port(8);
                for (int j = 0; j < port.NumPins; j++)
                {
                    // The result of AddPortPin is used as an index into Pins. For port 2, slot 3,
                    // this passes pin number 2*8+3+1 = 20, the single feature "CS0" and the value
                    // 19.
                    PortPin pp = port.Pins[port.AddPortPin((short)(i * 8 + j + 1), new string[] { "CS0" }, new int[] { i * 8 + j })];
                    // Row and slot are stored on the pin so that ShowPages can name it "P2.3"
                    // without searching the ports.
                    pp._Port = i;
                    pp._PortPin = j;
                }
                ThePorts.Add(port);
            }

            // true is passed here for a new project; OpenProject passes false.
            ShowPages(true);
        }

        /// <summary>
        /// Makes the pages anew from the project's state; the LED page first, since the
        /// communications page claims the UART pins on it.
        /// </summary>
        private void ShowPages(bool load_defaults)
        {
            // Each call makes new page objects. The old ones leave the form when the tab pages are
            // cleared below.
            page_ps = new PeripheralsPage(this);
            m_pageLed = new LedPage(this);
            // Row 0 and column 0 are headers, so header row i reads "P" + (i-1). With four ports,
            // rows 1 to 4 are labelled P0 to P3.
            m_pageLed.m_GridControl.RowCount = ThePorts.Count;
            for (int i = 1; i <= ThePorts.Count; i++)
                m_pageLed.m_GridControl[i, 0].Text = "P" + (i - 1);
            // Column j is labelled with slot j-1, so the headers match _PortPin.
            for (int j = 1; j <= m_pageLed.m_GridControl.ColCount; j++)
                m_pageLed.m_GridControl[0, j].Text = (j - 1).ToString();
            m_pageComms = new CommunicationsPage(this, load_defaults);

            // The LED page lists the project's LED pins and shows its pin sharing.
            string sPinShareCtrl = null;
            // If several pins are I_PS, the last one in port and pin order is shown.
            foreach (Port port in ThePorts)
            {
                foreach (PortPin pp in port.Pins)
                {
                    string name = "P" + pp._Port + "." + pp._PortPin;
                    if (pp.AssignedFunction == PIN_FUNCTION.I_PS)
                        sPinShareCtrl = name;
                    if (pp.AssignedFunction != PIN_FUNCTION.I_LED)
                        continue;
                    // The name is both the item's key and its text; -1 means no image.
                    ListViewItem lvi = m_pageLed.m_lvPinMap.Items.Add(name, name, -1);
                    lvi.SubItems.Add(pp.LED_Active == (int)PIN_LED_ACTIVE.I_HIGH ? "High" : "Low");
                    lvi.SubItems.Add(pp.LED_Bind_Event == (int)PIN_LED_BIND_EVENT.I_INACTIVE ? "Inactive" : "Active");
                }
            }
            // Convert.ToBoolean returns false for null, so a table without "PinShare" leaves pin
            // sharing off.
            if (Convert.ToBoolean(g_hashSettings["PinShare"]))
            {
                // PerformClick runs the LED page's own handler, as a user click would. While a
                // project is opening, any ChangeHashSetting or EnableUART call it makes is
                // ignored.
                m_pageLed.m_btnEnablePinShare.PerformClick();
                if (sPinShareCtrl != null)
                    m_pageLed.m_tbPinShareCtrl.Text = sPinShareCtrl;
            }

            // The order must match the tabs added in InitializeComponent: Communications, LED
            // Outputs, Peripherals.
            Control[] pages = { m_pageComms, m_pageLed, page_ps };
            for (int i = 0; i < pages.Length; i++)
            {
                m_tabPages.TabPages[i].Controls.Clear();
                m_tabPages.TabPages[i].Controls.Add(pages[i]);
            }
        }

        public void ChangeHashSetting(string key, object value)
        {
            // While a project is loading, writes are dropped, so the table read from the file
            // stays as it was saved.
            if (!m_bLoading)
                g_hashSettings[key] = value;
        }

        /// <summary>
        /// The serial interface needs the UART pins, P0.4 (TX) and P0.5 (RX).
        /// </summary>
        public void EnableUART(bool enable)
        {
            // While loading, the pins come from the file with their functions already set, so they
            // are left alone.
            if (m_bLoading)
                return;
            PIN_FUNCTION func = enable ? PIN_FUNCTION.I_COM : PIN_FUNCTION.I_OFF;
            // Pins 4 and 5 of port 0 are P0.4 and P0.5. Turning the interface off sets both to
            // I_OFF, whatever they held.
            ThePorts[0].Pins[4].AssignedFunction = func;
            ThePorts[0].Pins[5].AssignedFunction = func;
            RefreshPictureGrid();
        }

        public void RefreshPictureGrid()
        {
            m_pageLed.m_GridControl.Refresh();
        }

        public void SaveProject(string path)
        {
            ProjectFile pf = new ProjectFile();
            // The array is sized to Count so CopyTo fills it exactly; the order is the Hashtable's
            // enumeration order.
            pf.Settings = new DictionaryEntry[g_hashSettings.Count];
            g_hashSettings.CopyTo(pf.Settings, 0);
            // The live lists are given to the serializer; no copy is made.
            pf.Ports = ThePorts;
            pf.Periphs = ThePeriphs;
            using (StreamWriter sw = new StreamWriter(path))
                new XmlSerializer(typeof(ProjectFile)).Serialize(sw, pf);
        }

        public void OpenProject(string path)
        {
            ProjectFile pf;
            // If the file cannot be read or parsed, this throws before any of the state below is
            // replaced.
            using (StreamReader sr = new StreamReader(path))
                pf = (ProjectFile)new XmlSerializer(typeof(ProjectFile)).Deserialize(sr);

            // A new table is used, so keys that are missing from the file do not carry over from
            // the previous project.
            g_hashSettings = new Hashtable();
            foreach (DictionaryEntry de in pf.Settings)
                g_hashSettings[de.Key] = de.Value;
            ThePorts = pf.Ports;
            ThePeriphs = pf.Periphs;

            m_bLoading = true;
            ShowPages(false);
            m_bLoading = false;
        }

        private void m_miOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = c_sProjectFilter;
            if (ofd.ShowDialog() == DialogResult.OK)
                OpenProject(ofd.FileName);
        }

        private void m_miSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = c_sProjectFilter;
            if (sfd.ShowDialog() == DialogResult.OK)
                SaveProject(sfd.FileName);
        }

        /// <summary>
        /// One row a sensing pin, in port and pin order; OK writes the rows back to their pins.
        /// </summary>
        private void m_miChannels_Click(object sender, EventArgs e)
        {
            // pins and cda are filled in the same order, so index i in each refers to the same pin
            // when the values are written back.
            ChannelDataAdapter cda = new ChannelDataAdapter();
            List<PortPin> pins = new List<PortPin>();
            foreach (Port port in ThePorts)
            {
                foreach (PortPin pp in port.Pins)
                {
                    if (pp.AssignedFunction == PIN_FUNCTION.I_UI)
                    {
                        pins.Add(pp);
                        cda.Add(new ChannelData(pp));
                    }
                }
            }

            if (new ThresholdDialog(cda).ShowDialog() != DialogResult.OK)
                return;
            // The values are copied back only on OK; otherwise the pins stay as they were.
            for (int i = 0; i < pins.Count; i++)
            {
                pins[i].InactiveThreshold = cda[i].InactiveThreshold;
                pins[i].ActiveThreshold = cda[i].ActiveThreshold;
                pins[i].RefBaselineMagnitude = cda[i].RefBaseline;
            }
        }

        private void m_miOptions_Click(object sender, EventArgs e)
        {
            // Closed without OK, the dialog's edits are dropped, as Cancel does.
            if (new Dlg_Options().ShowDialog() != DialogResult.OK)
                GlobalPreferences.Default.Reload();
            // After a Reload, this applies the saved choice, or the old one if the dialog was not
            // confirmed.
            m_pageComms.toolTip1.Active = GlobalPreferences.Default.EnableToolTips;
        }

        private void m_miUpdate_Click(object sender, EventArgs e)
        {
            // No means the new installer was started.
            if (new SoftwareUpdater().ShowDialog() == DialogResult.No)
                Close();
        }

        private void InitializeComponent()
        {
            this.m_menuStrip = new MenuStrip();
            this.m_miFile = new ToolStripMenuItem();
            this.m_miOpen = new ToolStripMenuItem();
            this.m_miSave = new ToolStripMenuItem();
            this.m_miTools = new ToolStripMenuItem();
            this.m_miChannels = new ToolStripMenuItem();
            this.m_miOptions = new ToolStripMenuItem();
            this.m_miHelp = new ToolStripMenuItem();
            this.m_miUpdate = new ToolStripMenuItem();
            this.m_tabPages = new TabControl();
            this.m_tabComms = new TabPage();
            this.m_tabLed = new TabPage();
            this.m_tabPeriphs = new TabPage();
            this.m_menuStrip.SuspendLayout();
            this.m_tabPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_menuStrip
            // 
            this.m_menuStrip.Items.AddRange(new ToolStripItem[] { this.m_miFile, this.m_miTools, this.m_miHelp });
            this.m_menuStrip.Name = "m_menuStrip";
            this.m_miFile.DropDownItems.AddRange(new ToolStripItem[] { this.m_miOpen, this.m_miSave });
            this.m_miFile.Text = "&File";
            this.m_miOpen.Text = "&Open Project...";
            this.m_miOpen.Click += new EventHandler(this.m_miOpen_Click);
            this.m_miSave.Text = "&Save Project...";
            this.m_miSave.Click += new EventHandler(this.m_miSave_Click);
            this.m_miTools.DropDownItems.AddRange(new ToolStripItem[] { this.m_miChannels, this.m_miOptions });
            this.m_miTools.Text = "&Tools";
            this.m_miChannels.Text = "&Advanced Channel Settings...";
            this.m_miChannels.Click += new EventHandler(this.m_miChannels_Click);
            this.m_miOptions.Text = "&Options...";
            this.m_miOptions.Click += new EventHandler(this.m_miOptions_Click);
            this.m_miHelp.DropDownItems.AddRange(new ToolStripItem[] { this.m_miUpdate });
            this.m_miHelp.Text = "&Help";
            this.m_miUpdate.Text = "&Check for Updates...";
            this.m_miUpdate.Click += new EventHandler(this.m_miUpdate_Click);
            // 
            // m_tabPages
            // 
            this.m_tabPages.Controls.Add(this.m_tabComms);
            this.m_tabPages.Controls.Add(this.m_tabLed);
            this.m_tabPages.Controls.Add(this.m_tabPeriphs);
            this.m_tabPages.Dock = DockStyle.Fill;
            this.m_tabPages.Name = "m_tabPages";
            this.m_tabComms.Text = "Communications";
            this.m_tabLed.Text = "LED Outputs";
            this.m_tabPeriphs.Text = "Peripherals";
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(400, 480);
            this.Controls.Add(this.m_tabPages);
            this.Controls.Add(this.m_menuStrip);
            this.MainMenuStrip = this.m_menuStrip;
            this.Name = "MainWindow";
            this.Text = "Configuration Wizard";
            this.m_menuStrip.ResumeLayout(false);
            this.m_menuStrip.PerformLayout();
            this.m_tabPages.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MenuStrip m_menuStrip;
        private ToolStripMenuItem m_miFile;
        private ToolStripMenuItem m_miOpen;
        private ToolStripMenuItem m_miSave;
        private ToolStripMenuItem m_miTools;
        private ToolStripMenuItem m_miChannels;
        private ToolStripMenuItem m_miOptions;
        private ToolStripMenuItem m_miHelp;
        private ToolStripMenuItem m_miUpdate;
        private TabControl m_tabPages;
        private TabPage m_tabComms;
        private TabPage m_tabLed;
        private TabPage m_tabPeriphs;
    }
}
