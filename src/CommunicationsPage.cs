/*
 * Edits a wizard project's communications settings and keeps a shared settings table on the main
 * window in step with the controls. The constructor either writes default values into that table
 * or reads stored values back into the controls. After that, each control's change handler writes
 * its new value through the main window's ChangeHashSetting. The three interface radio buttons
 * also switch the main window's UART and enable or reset the groups below them. Transfer modes and
 * transfer types are stored as bit masks: modes use 1, 2 and 4, and types use 1 and 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuickSenseConfigWizard
{
  public class CommunicationsPage : UserControl
  {
    /// <summary>
    /// Main window whose g_hashSettings table and methods every handler here writes through; only
    /// the two-argument constructor sets it.
    /// </summary>
    private MainWindow mw;
    private IContainer components;
    public GroupBox cmwSettingsBox;
    public GroupBox gswTxInfoBox;
    public CheckBox gswTTSelAndUpdated;
    public CheckBox gswTTSel;
    public CheckBox gswTMDemand;
    public CheckBox gswTMUpdate;
    public CheckBox gswTMPeriodic;
    public CheckBox gswEnumInfoCheck;
    private Label label13;
    private Label label12;
    public GroupBox groupBox1;
    public GroupBox gswSIBox;
    private Label label7;
    private Label label8;
    public NumericUpDown gswMaxFreqNum;
    private Label label46;
    public NumericUpDown gswUpdateFreqNum;
    public NumericUpDown gswBoardIDNum;
    private NumericUpDown m_nudRXBuffSize;
    private Label label1;
    public RadioButton m_rbtnQSCIDisabled;
    public RadioButton m_rbtnQSCILite;
    public RadioButton m_rbtnQSCIFull;
    public ToolTip toolTip1;
    private Label label2;
    public Panel m_panelLPWarning;

    /// <summary>
    /// Builds the controls only and leaves mw unset.
    /// </summary>
    public CommunicationsPage()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// With load_defaults true, it writes default values into the shared table; otherwise it copies
    /// the stored table values into the controls.
    /// </summary>
    public CommunicationsPage(MainWindow main, bool load_defaults)
    {
      this.InitializeComponent();
      this.mw = main;
      this.toolTip1.Active = GlobalPreferences.Default.EnableToolTips;
      // Checking Lite runs its CheckedChanged handler, which calls EnableUART and
      // ChangeHashSetting and unchecks every transfer box. The defaults below are written after
      // it, so they are what the table ends up holding. A stored project is read while the main
      // window keeps these handlers from changing its table.
      this.m_rbtnQSCILite.Checked = true;
      if (load_defaults)
      {
        this.mw.g_hashSettings["SERIAL_INTERFACE"] = "QSCI_LITE";
        this.mw.g_hashSettings["BOARD_ID"] = 255;
        this.mw.g_hashSettings["LOW_UPDATE_FREQUENCY"] = 1;
        this.mw.g_hashSettings["HIGH_UPDATE_FREQUENCY"] = 100;
        this.mw.g_hashSettings["RX_BUFFER_SIZE"] = 8;
        this.mw.g_hashSettings["ENUMERATION_INFO"] = true;
        // 7 is 1 + 2 + 4, so Periodic, Update and Demand are all set; 3 is 1 + 2, so both transfer
        // types are set. These are the same masks that m_TransferModeChanged and
        // m_TransferTypeChanged build.
        this.mw.g_hashSettings["TRANSFER_MODE_SUPPORTED"] = 7;
        this.mw.g_hashSettings["TRANSFER_TYPE_SUPPORTED"] = 3;
      }
      else
      {
        // Checking a radio button runs ChangeTransferSettings, which resets every transfer box, so
        // the interface is restored before the box states are read back. Any value other than
        // "QSCI" or "QSCI_LITE" selects Disabled.
        switch (this.mw.g_hashSettings["SERIAL_INTERFACE"].ToString())
        {
          case "QSCI":
            this.m_rbtnQSCIFull.Checked = true;
            break;
          case "QSCI_LITE":
            this.m_rbtnQSCILite.Checked = true;
            break;
          default:
            this.m_rbtnQSCIDisabled.Checked = true;
            break;
        }
        this.gswBoardIDNum.Value = System.Convert.ToInt32(this.mw.g_hashSettings["BOARD_ID"]);
        // Value must lie within the control's Minimum and Maximum or the setter throws. The
        // maximum goes first: its handler raises the default control's Maximum to it.
        this.gswMaxFreqNum.Value = System.Convert.ToInt32(this.mw.g_hashSettings["HIGH_UPDATE_FREQUENCY"]);
        this.gswUpdateFreqNum.Value = System.Convert.ToInt32(this.mw.g_hashSettings["LOW_UPDATE_FREQUENCY"]);
        this.m_nudRXBuffSize.Value = System.Convert.ToInt32(this.mw.g_hashSettings["RX_BUFFER_SIZE"]);
        this.gswEnumInfoCheck.Checked = System.Convert.ToBoolean(this.mw.g_hashSettings["ENUMERATION_INFO"]);
        // Each bit turns on one box; for example, a stored 5 (1 + 4) checks Periodic and Demand
        // and leaves Update unchecked.
        short transferModes = System.Convert.ToInt16(this.mw.g_hashSettings["TRANSFER_MODE_SUPPORTED"]);
        this.gswTMPeriodic.Checked = (transferModes & 1) > 0;
        this.gswTMUpdate.Checked = (transferModes & 2) > 0;
        this.gswTMDemand.Checked = (transferModes & 4) > 0;
        short transferTypes = System.Convert.ToInt16(this.mw.g_hashSettings["TRANSFER_TYPE_SUPPORTED"]);
        this.gswTTSel.Checked = (transferTypes & 1) > 0;
        this.gswTTSelAndUpdated.Checked = (transferTypes & 2) > 0;
      }
    }

    /// <summary>
    /// Hides both groups, sets the enabled state of the transfer group and the three numeric boxes,
    /// then shows both groups again.
    /// </summary>
    private void gswSerialInterfaceState(bool tf)
    {
      this.gswSIBox.Visible = false;
      this.gswTxInfoBox.Visible = false;
      this.gswTxInfoBox.Enabled = tf;
      this.gswUpdateFreqNum.Enabled = tf;
      this.gswMaxFreqNum.Enabled = tf;
      this.gswBoardIDNum.Enabled = tf;
      this.gswSIBox.Visible = true;
      this.gswTxInfoBox.Visible = true;
    }

    /// <summary>
    /// QSCI enables and checks every transfer box, and QSCI_LITE unchecks them and disables their
    /// group. DISABLED disables both groups and leaves the boxes as they are. Any other string
    /// changes nothing.
    /// </summary>
    private void SetSerialInterfaceState(string state)
    {
      switch (state)
      {
        case "QSCI":
          this.gswSIBox.Enabled = true;
          this.ChangeTransferSettings(true);
          break;
        case "QSCI_LITE":
          this.gswSIBox.Enabled = true;
          this.ChangeTransferSettings(false);
          break;
        case "DISABLED":
          this.gswSIBox.Enabled = false;
          this.gswTxInfoBox.Enabled = false;
          break;
      }
    }

    /// <summary>
    /// Each box whose state actually changes raises its own handler, so the table follows: true
    /// gives mode 7, type 3 and enumeration true; false gives 0, 0 and false.
    /// </summary>
    private void ChangeTransferSettings(bool tf)
    {
      this.gswTxInfoBox.Enabled = tf;
      this.gswTMDemand.Checked = tf;
      this.gswTMPeriodic.Checked = tf;
      this.gswTMUpdate.Checked = tf;
      this.gswTTSel.Checked = tf;
      this.gswTTSelAndUpdated.Checked = tf;
      this.gswEnumInfoCheck.Checked = tf;
    }

    private void gswUpdateFreqNum_ValueChanged(object sender, System.EventArgs e)
    {
      this.mw.ChangeHashSetting("LOW_UPDATE_FREQUENCY", this.gswUpdateFreqNum.Value);
    }

    /// <summary>
    /// Keeps the default frequency at or below the maximum. For example, if the default is 100 and
    /// the maximum drops to 50, the default becomes 50 and its own handler stores LOW 50. The
    /// default's Maximum then becomes 50, and HIGH 50 is stored.
    /// </summary>
    private void gswMaxFreqNum_ValueChanged(object sender, System.EventArgs e)
    {
      if (this.gswUpdateFreqNum.Value > this.gswMaxFreqNum.Value)
        this.gswUpdateFreqNum.Value = this.gswMaxFreqNum.Value;
      this.gswUpdateFreqNum.Maximum = this.gswMaxFreqNum.Value;
      this.mw.ChangeHashSetting("HIGH_UPDATE_FREQUENCY", this.gswMaxFreqNum.Value);
    }

    private void m_rbtnQSCIFull_CheckedChanged(object sender, System.EventArgs e)
    {
      // CheckedChanged fires on the button being cleared as well as on the one being set, so only
      // the newly selected button continues.
      if (!this.m_rbtnQSCIFull.Checked)
        return;
      this.mw.EnableUART(true);
      this.mw.ChangeHashSetting("SERIAL_INTERFACE", "QSCI");
      this.SetSerialInterfaceState("QSCI");
    }

    private void m_rbtnQSCILite_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!this.m_rbtnQSCILite.Checked)
        return;
      this.mw.EnableUART(true);
      this.mw.ChangeHashSetting("SERIAL_INTERFACE", "QSCI_LITE");
      this.SetSerialInterfaceState("QSCI_LITE");
    }

    private void m_rbtnQSCIDisabled_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!this.m_rbtnQSCIDisabled.Checked)
        return;
      this.mw.EnableUART(false);
      this.mw.ChangeHashSetting("SERIAL_INTERFACE", "DISABLED");
      this.SetSerialInterfaceState("DISABLED");
    }

    private void m_nudRXBuffSize_ValueChanged(object sender, System.EventArgs e)
    {
      this.mw.ChangeHashSetting("RX_BUFFER_SIZE", this.m_nudRXBuffSize.Value);
    }

    private void gswBoardIDNum_ValueChanged(object sender, System.EventArgs e)
    {
      this.mw.ChangeHashSetting("BOARD_ID", this.gswBoardIDNum.Value);
    }

    private void gswEnumInfoCheck_CheckedChanged(object sender, System.EventArgs e)
    {
      this.mw.ChangeHashSetting("ENUMERATION_INFO", this.gswEnumInfoCheck.Checked);
    }

    /// <summary>
    /// Sums the checked mode bits; for example, Periodic plus Demand gives 1 + 4 = 5, and all three
    /// give 7. The value is stored as a byte and read back by the constructor with ToInt16.
    /// </summary>
    private void m_TransferModeChanged(object sender, System.EventArgs e)
    {
      byte num = 0;
      if (this.gswTMPeriodic.Checked)
        ++num;
      if (this.gswTMUpdate.Checked)
        num += 2;
      if (this.gswTMDemand.Checked)
        num += 4;
      this.mw.ChangeHashSetting("TRANSFER_MODE_SUPPORTED", num);
    }

    /// <summary>
    /// Sums the checked type bits, from 0 up to 3.
    /// </summary>
    private void m_TransferTypeChanged(object sender, System.EventArgs e)
    {
      byte num = 0;
      if (this.gswTTSel.Checked)
        ++num;
      if (this.gswTTSelAndUpdated.Checked)
        num += 2;
      this.mw.ChangeHashSetting("TRANSFER_TYPE_SUPPORTED", num);
    }

    /// <summary>
    /// Disposing components also releases toolTip1, which was created inside that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the controls and attaches every change handler. In this layout QSCI starts checked
    /// along with every transfer box, before the constructor switches to Lite. The warning panel
    /// starts hidden and is sized to cover the three groups.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (CommunicationsPage));
      this.cmwSettingsBox = new GroupBox();
      this.groupBox1 = new GroupBox();
      this.m_rbtnQSCIDisabled = new RadioButton();
      this.m_rbtnQSCILite = new RadioButton();
      this.m_rbtnQSCIFull = new RadioButton();
      this.gswSIBox = new GroupBox();
      this.m_nudRXBuffSize = new NumericUpDown();
      this.label1 = new Label();
      this.label7 = new Label();
      this.label8 = new Label();
      this.gswMaxFreqNum = new NumericUpDown();
      this.label46 = new Label();
      this.gswUpdateFreqNum = new NumericUpDown();
      this.gswBoardIDNum = new NumericUpDown();
      this.gswTxInfoBox = new GroupBox();
      this.gswTTSelAndUpdated = new CheckBox();
      this.gswTTSel = new CheckBox();
      this.gswTMDemand = new CheckBox();
      this.gswTMUpdate = new CheckBox();
      this.gswTMPeriodic = new CheckBox();
      this.gswEnumInfoCheck = new CheckBox();
      this.label13 = new Label();
      this.label12 = new Label();
      this.m_panelLPWarning = new Panel();
      this.label2 = new Label();
      this.toolTip1 = new ToolTip(this.components);
      this.cmwSettingsBox.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.gswSIBox.SuspendLayout();
      this.m_nudRXBuffSize.BeginInit();
      this.gswMaxFreqNum.BeginInit();
      this.gswUpdateFreqNum.BeginInit();
      this.gswBoardIDNum.BeginInit();
      this.gswTxInfoBox.SuspendLayout();
      this.m_panelLPWarning.SuspendLayout();
      this.SuspendLayout();
      this.cmwSettingsBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.cmwSettingsBox.Controls.Add(this.groupBox1);
      this.cmwSettingsBox.Controls.Add(this.gswSIBox);
      this.cmwSettingsBox.Controls.Add(this.gswTxInfoBox);
      this.cmwSettingsBox.Controls.Add(this.m_panelLPWarning);
      this.cmwSettingsBox.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.cmwSettingsBox.ForeColor = SystemColors.ControlText;
      this.cmwSettingsBox.Location = new Point(0, 0);
      this.cmwSettingsBox.Name = "cmwSettingsBox";
      this.cmwSettingsBox.Size = new Size(387, 420);
      this.cmwSettingsBox.TabIndex = 0;
      this.cmwSettingsBox.TabStop = false;
      this.cmwSettingsBox.Text = "Communications Settings";
      this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.groupBox1.Controls.Add(this.m_rbtnQSCIDisabled);
      this.groupBox1.Controls.Add(this.m_rbtnQSCILite);
      this.groupBox1.Controls.Add(this.m_rbtnQSCIFull);
      this.groupBox1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.groupBox1.Location = new Point(6, 26);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(372, 56);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Communications Interface";
      this.m_rbtnQSCIDisabled.AutoSize = true;
      this.m_rbtnQSCIDisabled.Location = new Point(291, 23);
      this.m_rbtnQSCIDisabled.Name = "m_rbtnQSCIDisabled";
      this.m_rbtnQSCIDisabled.Size = new Size(74, 20);
      this.m_rbtnQSCIDisabled.TabIndex = 2;
      this.m_rbtnQSCIDisabled.Text = "Disabled";
      this.m_rbtnQSCIDisabled.UseVisualStyleBackColor = true;
      this.m_rbtnQSCIDisabled.CheckedChanged += new EventHandler(this.m_rbtnQSCIDisabled_CheckedChanged);
      this.m_rbtnQSCILite.AutoSize = true;
      this.m_rbtnQSCILite.Location = new Point(138, 23);
      this.m_rbtnQSCILite.Name = "m_rbtnQSCILite";
      this.m_rbtnQSCILite.Size = new Size(79, 20);
      this.m_rbtnQSCILite.TabIndex = 1;
      this.m_rbtnQSCILite.Text = "QSCI Lite";
      this.toolTip1.SetToolTip(this.m_rbtnQSCILite, componentResourceManager.GetString("m_rbtnQSCILite.ToolTip"));
      this.m_rbtnQSCILite.UseVisualStyleBackColor = true;
      this.m_rbtnQSCILite.CheckedChanged += new EventHandler(this.m_rbtnQSCILite_CheckedChanged);
      this.m_rbtnQSCIFull.AutoSize = true;
      this.m_rbtnQSCIFull.Checked = true;
      this.m_rbtnQSCIFull.Location = new Point(9, 23);
      this.m_rbtnQSCIFull.Name = "m_rbtnQSCIFull";
      this.m_rbtnQSCIFull.Size = new Size(55, 20);
      this.m_rbtnQSCIFull.TabIndex = 0;
      this.m_rbtnQSCIFull.TabStop = true;
      this.m_rbtnQSCIFull.Text = "QSCI";
      this.toolTip1.SetToolTip(this.m_rbtnQSCIFull, componentResourceManager.GetString("m_rbtnQSCIFull.ToolTip"));
      this.m_rbtnQSCIFull.UseVisualStyleBackColor = true;
      this.m_rbtnQSCIFull.CheckedChanged += new EventHandler(this.m_rbtnQSCIFull_CheckedChanged);
      this.gswSIBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.gswSIBox.Controls.Add(this.m_nudRXBuffSize);
      this.gswSIBox.Controls.Add(this.label1);
      this.gswSIBox.Controls.Add(this.label7);
      this.gswSIBox.Controls.Add(this.label8);
      this.gswSIBox.Controls.Add(this.gswMaxFreqNum);
      this.gswSIBox.Controls.Add(this.label46);
      this.gswSIBox.Controls.Add(this.gswUpdateFreqNum);
      this.gswSIBox.Controls.Add(this.gswBoardIDNum);
      this.gswSIBox.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswSIBox.Location = new Point(6, 88);
      this.gswSIBox.Name = "gswSIBox";
      this.gswSIBox.Size = new Size(372, 138);
      this.gswSIBox.TabIndex = 1;
      this.gswSIBox.TabStop = false;
      this.gswSIBox.Text = "Communication Settings";
      this.m_nudRXBuffSize.Location = new Point(230, 105);
      this.m_nudRXBuffSize.Maximum = new Decimal(new int[4] { byte.MaxValue, 0, 0, 0 });
      this.m_nudRXBuffSize.Minimum = new Decimal(new int[4] { 8, 0, 0, 0 });
      this.m_nudRXBuffSize.Name = "m_nudRXBuffSize";
      this.m_nudRXBuffSize.Size = new Size(136, 23);
      this.m_nudRXBuffSize.TabIndex = 3;
      this.m_nudRXBuffSize.Value = new Decimal(new int[4] { 8, 0, 0, 0 });
      this.m_nudRXBuffSize.ValueChanged += new EventHandler(this.m_nudRXBuffSize_ValueChanged);
      this.label1.AutoSize = true;
      this.label1.Location = new Point(6, 107);
      this.label1.Name = "label1";
      this.label1.Size = new Size(90, 16);
      this.label1.TabIndex = 7;
      this.label1.Text = "RX Buffer Size";
      this.toolTip1.SetToolTip(this.label1, componentResourceManager.GetString("label1.ToolTip"));
      this.label7.AutoSize = true;
      this.label7.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label7.Location = new Point(6, 19);
      this.label7.Name = "label7";
      this.label7.Size = new Size(57, 16);
      this.label7.TabIndex = 4;
      this.label7.Text = "Board ID";
      this.toolTip1.SetToolTip(this.label7, componentResourceManager.GetString("label7.ToolTip"));
      this.label8.AutoSize = true;
      this.label8.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label8.Location = new Point(6, 49);
      this.label8.Name = "label8";
      this.label8.Size = new Size(155, 16);
      this.label8.TabIndex = 5;
      this.label8.Text = "Default Update Frequency";
      this.toolTip1.SetToolTip(this.label8, componentResourceManager.GetString("label8.ToolTip"));
      this.gswMaxFreqNum.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswMaxFreqNum.Location = new Point(230, 76);
      this.gswMaxFreqNum.Maximum = new Decimal(new int[4] { byte.MaxValue, 0, 0, 0 });
      this.gswMaxFreqNum.Name = "gswMaxFreqNum";
      this.gswMaxFreqNum.Size = new Size(136, 23);
      this.gswMaxFreqNum.TabIndex = 2;
      this.gswMaxFreqNum.Value = new Decimal(new int[4] { 100, 0, 0, 0 });
      this.gswMaxFreqNum.ValueChanged += new EventHandler(this.gswMaxFreqNum_ValueChanged);
      this.label46.AutoSize = true;
      this.label46.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label46.Location = new Point(6, 78);
      this.label46.Name = "label46";
      this.label46.Size = new Size(138, 16);
      this.label46.TabIndex = 6;
      this.label46.Text = "Max Update Frequency";
      this.toolTip1.SetToolTip(this.label46, componentResourceManager.GetString("label46.ToolTip"));
      this.gswUpdateFreqNum.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswUpdateFreqNum.Location = new Point(230, 47);
      this.gswUpdateFreqNum.Name = "gswUpdateFreqNum";
      this.gswUpdateFreqNum.Size = new Size(136, 23);
      this.gswUpdateFreqNum.TabIndex = 1;
      this.gswUpdateFreqNum.Value = new Decimal(new int[4] { 1, 0, 0, 0 });
      this.gswUpdateFreqNum.ValueChanged += new EventHandler(this.gswUpdateFreqNum_ValueChanged);
      this.gswBoardIDNum.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswBoardIDNum.Location = new Point(230, 17);
      this.gswBoardIDNum.Maximum = new Decimal(new int[4] { byte.MaxValue, 0, 0, 0 });
      this.gswBoardIDNum.Name = "gswBoardIDNum";
      this.gswBoardIDNum.Size = new Size(136, 23);
      this.gswBoardIDNum.TabIndex = 0;
      this.gswBoardIDNum.Value = new Decimal(new int[4] { byte.MaxValue, 0, 0, 0 });
      this.gswBoardIDNum.ValueChanged += new EventHandler(this.gswBoardIDNum_ValueChanged);
      this.gswTxInfoBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gswTxInfoBox.Controls.Add(this.gswTTSelAndUpdated);
      this.gswTxInfoBox.Controls.Add(this.gswTTSel);
      this.gswTxInfoBox.Controls.Add(this.gswTMDemand);
      this.gswTxInfoBox.Controls.Add(this.gswTMUpdate);
      this.gswTxInfoBox.Controls.Add(this.gswTMPeriodic);
      this.gswTxInfoBox.Controls.Add(this.gswEnumInfoCheck);
      this.gswTxInfoBox.Controls.Add(this.label13);
      this.gswTxInfoBox.Controls.Add(this.label12);
      this.gswTxInfoBox.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswTxInfoBox.Location = new Point(6, 232);
      this.gswTxInfoBox.Name = "gswTxInfoBox";
      this.gswTxInfoBox.Size = new Size(372, 107);
      this.gswTxInfoBox.TabIndex = 2;
      this.gswTxInfoBox.TabStop = false;
      this.gswTxInfoBox.Text = "Transfer Info";
      this.gswTTSelAndUpdated.AutoSize = true;
      this.gswTTSelAndUpdated.Checked = true;
      this.gswTTSelAndUpdated.CheckState = CheckState.Checked;
      this.gswTTSelAndUpdated.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswTTSelAndUpdated.Location = new Point(214, 76);
      this.gswTTSelAndUpdated.Name = "gswTTSelAndUpdated";
      this.gswTTSelAndUpdated.Size = new Size(152, 20);
      this.gswTTSelAndUpdated.TabIndex = 5;
      this.gswTTSelAndUpdated.Text = "Selected and Updated";
      this.gswTTSelAndUpdated.UseVisualStyleBackColor = true;
      this.gswTTSelAndUpdated.CheckedChanged += new EventHandler(this.m_TransferTypeChanged);
      this.gswTTSel.AutoSize = true;
      this.gswTTSel.Checked = true;
      this.gswTTSel.CheckState = CheckState.Checked;
      this.gswTTSel.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswTTSel.Location = new Point(121, 78);
      this.gswTTSel.Name = "gswTTSel";
      this.gswTTSel.Size = new Size(76, 20);
      this.gswTTSel.TabIndex = 4;
      this.gswTTSel.Text = "Selected";
      this.gswTTSel.UseVisualStyleBackColor = true;
      this.gswTTSel.CheckedChanged += new EventHandler(this.m_TransferTypeChanged);
      this.gswTMDemand.AutoSize = true;
      this.gswTMDemand.Checked = true;
      this.gswTMDemand.CheckState = CheckState.Checked;
      this.gswTMDemand.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswTMDemand.Location = new Point(292, 48);
      this.gswTMDemand.Name = "gswTMDemand";
      this.gswTMDemand.Size = new Size(74, 20);
      this.gswTMDemand.TabIndex = 3;
      this.gswTMDemand.Text = "Demand";
      this.gswTMDemand.UseVisualStyleBackColor = true;
      this.gswTMDemand.CheckedChanged += new EventHandler(this.m_TransferModeChanged);
      this.gswTMUpdate.AutoSize = true;
      this.gswTMUpdate.Checked = true;
      this.gswTMUpdate.CheckState = CheckState.Checked;
      this.gswTMUpdate.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswTMUpdate.Location = new Point(209, 48);
      this.gswTMUpdate.Name = "gswTMUpdate";
      this.gswTMUpdate.Size = new Size(67, 20);
      this.gswTMUpdate.TabIndex = 2;
      this.gswTMUpdate.Text = "Update";
      this.gswTMUpdate.UseVisualStyleBackColor = true;
      this.gswTMUpdate.CheckedChanged += new EventHandler(this.m_TransferModeChanged);
      this.gswTMPeriodic.AutoSize = true;
      this.gswTMPeriodic.Checked = true;
      this.gswTMPeriodic.CheckState = CheckState.Checked;
      this.gswTMPeriodic.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswTMPeriodic.Location = new Point(121, 48);
      this.gswTMPeriodic.Name = "gswTMPeriodic";
      this.gswTMPeriodic.Size = new Size(72, 20);
      this.gswTMPeriodic.TabIndex = 1;
      this.gswTMPeriodic.Text = "Periodic";
      this.gswTMPeriodic.UseVisualStyleBackColor = true;
      this.gswTMPeriodic.CheckedChanged += new EventHandler(this.m_TransferModeChanged);
      this.gswEnumInfoCheck.AutoSize = true;
      this.gswEnumInfoCheck.Checked = true;
      this.gswEnumInfoCheck.CheckState = CheckState.Checked;
      this.gswEnumInfoCheck.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gswEnumInfoCheck.Location = new Point(6, 22);
      this.gswEnumInfoCheck.Name = "gswEnumInfoCheck";
      this.gswEnumInfoCheck.Size = new Size(202, 20);
      this.gswEnumInfoCheck.TabIndex = 0;
      this.gswEnumInfoCheck.Text = "Send Enumeration Information";
      this.toolTip1.SetToolTip(this.gswEnumInfoCheck, componentResourceManager.GetString("gswEnumInfoCheck.ToolTip"));
      this.gswEnumInfoCheck.UseVisualStyleBackColor = true;
      this.gswEnumInfoCheck.CheckedChanged += new EventHandler(this.gswEnumInfoCheck_CheckedChanged);
      this.label13.AutoSize = true;
      this.label13.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label13.Location = new Point(6, 77);
      this.label13.Name = "label13";
      this.label13.Size = new Size(89, 16);
      this.label13.TabIndex = 7;
      this.label13.Text = "Transfer Type";
      this.toolTip1.SetToolTip(this.label13, "Transfer Type\r\n\r\nSelect which transfer types will be supported by your\r\nfirmware.  For more information please refer to AN366.");
      this.label12.AutoSize = true;
      this.label12.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label12.Location = new Point(6, 48);
      this.label12.Name = "label12";
      this.label12.Size = new Size(92, 16);
      this.label12.TabIndex = 6;
      this.label12.Text = "Transfer Mode";
      this.toolTip1.SetToolTip(this.label12, componentResourceManager.GetString("label12.ToolTip"));
      this.m_panelLPWarning.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.m_panelLPWarning.Controls.Add(this.label2);
      this.m_panelLPWarning.Location = new Point(3, 26);
      this.m_panelLPWarning.Name = "m_panelLPWarning";
      this.m_panelLPWarning.Size = new Size(378, 388);
      this.m_panelLPWarning.TabIndex = 3;
      this.m_panelLPWarning.Visible = false;
      this.label2.AutoSize = true;
      this.label2.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label2.Location = new Point(33, 111);
      this.label2.Name = "label2";
      this.label2.Size = new Size(295, 114);
      this.label2.TabIndex = 0;
      this.label2.Text = componentResourceManager.GetString("label2.Text");
      this.toolTip1.AutoPopDelay = 10000;
      this.toolTip1.InitialDelay = 500;
      this.toolTip1.ReshowDelay = 100;
      this.AutoScaleMode = AutoScaleMode.None;
      this.Controls.Add(this.cmwSettingsBox);
      this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.Name = nameof (CommunicationsPage);
      this.Size = new Size(387, 422);
      this.cmwSettingsBox.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.gswSIBox.ResumeLayout(false);
      this.gswSIBox.PerformLayout();
      this.m_nudRXBuffSize.EndInit();
      this.gswMaxFreqNum.EndInit();
      this.gswUpdateFreqNum.EndInit();
      this.gswBoardIDNum.EndInit();
      this.gswTxInfoBox.ResumeLayout(false);
      this.gswTxInfoBox.PerformLayout();
      this.m_panelLPWarning.ResumeLayout(false);
      this.m_panelLPWarning.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
