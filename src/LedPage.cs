/*
 * Lets the user mark port pins as LED outputs or as a single pin-sharing control pin on a grid,
 * storing each choice on the PortPin objects held by the main window. The grid keeps no data of
 * its own: QueryCellInfo draws every cell on demand from mw.ThePorts, with grid row r and column c
 * showing port r-1, pin c-1. A selection on the grid runs ChangePinFunction on each cell, using
 * the mouse button and pin-share flag recorded by earlier events. LED pins are mirrored into a
 * list view keyed by pin name, and the Apply buttons copy the current radio choices from that list
 * back onto the pins. After each change the grid is hidden, refreshed and shown again so it
 * redraws from the new data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuickSenseConfigWizard
{
    public class LedPage : UserControl
    {
        /// <summary>
        /// Owning main window that holds the port, peripheral and settings data this page edits;
        /// only the MainWindow constructor sets it.
        /// </summary>
        private MainWindow mw;
        /// <summary>
        /// Button of the last MouseDown on the grid, kept because SelectionChanged carries no
        /// button; Right clears LED pins, any other button assigns them.
        /// </summary>
        private MouseButtons g_mbClick;
        /// <summary>
        /// When true, the next unassigned pin chosen with a non-right button becomes the
        /// pin-sharing control rather than an LED; it is cleared once one pin has been taken.
        /// </summary>
        private bool g_bSetPinShare;

        /// <summary>
        /// Parameterless form used by the designer; it leaves mw unset.
        /// </summary>
        public LedPage()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Checking Active and High here means newly added LED pins default to active-high, bound
        /// to the active state.
        /// </summary>
        public LedPage(MainWindow main)
        {
            InitializeComponent();

            mw = main;

            m_rbActive.Checked = true;
            m_rbHigh.Checked = true;
        }

        /// <summary>
        /// Builds the key "P" + port + "." + pin (port 1, pin 3 gives "P1.3") and stores it as the
        /// item Name so ContainsKey and RemoveByKey find it; a pin already listed is not added
        /// twice.
        /// </summary>
        private void AddToList(PortPin the_pin)
        {
            string the_pin_name = "P" + the_pin._Port + "." + the_pin._PortPin;
            ListViewItem lvi = new ListViewItem(the_pin_name);

            lvi.Name = the_pin_name;
            if (!(m_lvPinMap.Items.ContainsKey(lvi.Name)))
            {
                if (m_rbHigh.Checked)
                    lvi.SubItems.Add("High");
                else
                    lvi.SubItems.Add("Low");

                if (m_rbInactive.Checked)
                    lvi.SubItems.Add("Inactive");
                else
                    lvi.SubItems.Add("Active");

                m_lvPinMap.Items.Add(lvi);
            }
            
        }

        /// <summary>
        /// Uses the same key format as AddToList, so it removes the item AddToList made for this
        /// pin.
        /// </summary>
        private void RemoveFromList(PortPin the_pin)
        {            
            m_lvPinMap.Items.RemoveByKey("P" + the_pin._Port + "." + the_pin._PortPin);      
        }

        /// <summary>
        /// Row 0 and column 0 are headers and are left to the grid; for cell (2,3) the style comes
        /// from port 1, pin 2. Pins taken by UI, peripheral or UART functions are drawn disabled so
        /// this page cannot change them.
        /// </summary>
        private void m_GridControl_QueryCellInfo(object sender, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventArgs e)
        {
            if (e.RowIndex > 0 && e.ColIndex > 0)
            {
                int ri = e.RowIndex - 1;
                int ci = e.ColIndex - 1;

                PortPin pp = mw.ThePorts[ri].Pins[ci];


                // PinNumber -1 marks a slot with no pin; it is shown blank and disabled.
                if (pp.PinNumber != -1)
                {
                    if (pp.AssignedFunction == PIN_FUNCTION.I_OFF)     // default is unassigned
                    {
                        e.Style.CellValue = "";
                        e.Style.BackColor = GlobalPreferences.Default.UnassignedColor;
                        e.Style.Enabled = true;
                    }
                    else if (pp.AssignedFunction == PIN_FUNCTION.I_UI)
                    {
                        switch (pp.SelectedMethod)
                        {
                            case PIN_SELECTED_METHOD.I_BUTTON:
                                e.Style.CellValue = "CS0";
                                break;

                            case PIN_SELECTED_METHOD.I_IR:
                                e.Style.CellValue = "IR";
                                break;

                            default:
                                break;
                        }

                        e.Style.BackColor = GlobalPreferences.Default.DisabledColor;
                        e.Style.Enabled = false;
                    }
                    else if (pp.AssignedFunction == PIN_FUNCTION.I_PERI)
                    {
                        // Periph is an index into mw.ThePeriphs, whose name is shown in the cell.
                        int iPeri = pp.Periph;

                        e.Style.CellValue = mw.ThePeriphs[iPeri].Periph_Name;
                        e.Style.BackColor = GlobalPreferences.Default.DisabledColor;
                        e.Style.Enabled = false;                       
                    }
                    else if (pp.AssignedFunction == PIN_FUNCTION.I_LED)
                    {
                        // Two letters give polarity then bound state, so an active-low pin bound
                        // to the inactive state shows "L- LI".
                        string sTmp = "";

                        if (pp.LED_Active == (int)PIN_LED_ACTIVE.I_HIGH)
                            sTmp += "H";
                        else
                            sTmp += "L";

                        if (pp.LED_Bind_Event == (int)PIN_LED_BIND_EVENT.I_ACTIVE)
                            sTmp += "A";
                        else
                            sTmp += "I";

                        e.Style.CellValue = "L- " + sTmp;
                        e.Style.BackColor = Color.Bisque;
                        e.Style.Enabled = true;
                    }
                    else if (pp.AssignedFunction == PIN_FUNCTION.I_PS)
                    {
                        e.Style.CellValue = "PS Ctrl";
                        e.Style.BackColor = Color.Honeydew;
                        e.Style.Enabled = true;
                    }
                    else if (mw.ThePorts[ri].Pins[ci].AssignedFunction == PIN_FUNCTION.I_COM)
                    {
                        e.Style.CellValue = "UART";
                        e.Style.BackColor = GlobalPreferences.Default.DisabledColor;
                        e.Style.Enabled = false;
                    }
                }
                else
                {
                    e.Style.CellValue = "";
                    e.Style.BackColor = GlobalPreferences.Default.DisabledColor;
                    e.Style.Enabled = false;
                }

                // Handled = true makes the grid use this computed style rather than any stored
                // cell value.
                e.Style.CellType = "static";
                e.Handled = true;
            }
        }

        /// <summary>
        /// Takes 1-based grid coordinates. Cells the grid reports disabled and slots with no pin
        /// are skipped. A right button only turns an LED pin back to unassigned; any other button
        /// only changes unassigned pins, so pins already set are left alone.
        /// </summary>
        private void ChangePinFunction(int r, int c)
        {
            PortPin pp = mw.ThePorts[r-1].Pins[c-1];

            if (m_GridControl[r, c].Enabled && pp.PinNumber != -1)
            {
                if (g_mbClick == MouseButtons.Right)
                {
                    if (pp.AssignedFunction == PIN_FUNCTION.I_LED)
                    {
                        pp.AssignedFunction = PIN_FUNCTION.I_OFF;
                        RemoveFromList(pp);
                    }
                }
                else
                {
                    if (pp.AssignedFunction == PIN_FUNCTION.I_OFF)
                    {
                        if (!g_bSetPinShare)
                        {
                            pp.AssignedFunction = PIN_FUNCTION.I_LED;   // assign to LED out

                            if (m_rbActive.Checked)
                                pp.LED_Bind_Event = (int)PIN_LED_BIND_EVENT.I_ACTIVE;
                            else
                                pp.LED_Bind_Event = (int)PIN_LED_BIND_EVENT.I_INACTIVE;

                            if (m_rbLow.Checked)
                                pp.LED_Active = (int)PIN_LED_ACTIVE.I_LOW;
                            else
                                pp.LED_Active = (int)PIN_LED_ACTIVE.I_HIGH;

                            AddToList(pp);
                        }
                        else
                        {
                            // Setting Text raises TextChanged, which also leaves the flag false
                            // because the text is no longer the placeholder; later cells in the
                            // same selection are therefore assigned as LEDs.
                            pp.AssignedFunction = PIN_FUNCTION.I_PS;
                            m_tbPinShareCtrl.Text = "P" + pp._Port + "." + pp._PortPin;
                            g_bSetPinShare = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records the button for ChangePinFunction. If the pin-share box still has focus when the
        /// grid is pressed, pin-share mode is armed for the coming selection.
        /// </summary>
        private void m_GridControl_MouseDown(object sender, MouseEventArgs e)
        {
            g_mbClick = e.Button;

            if (m_tbPinShareCtrl.Focused)
                g_bSetPinShare = true;
        }

        private void m_GridControl_CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            mw.RefreshPictureGrid();
        }

        /// <summary>
        /// Every selection shape is turned into calls on individual cells, so selecting a whole
        /// row, column or the table assigns every eligible pin in it at once.
        /// </summary>
        private void m_GridControl_SelectionChanged(object sender, Syncfusion.Windows.Forms.Grid.GridSelectionChangedEventArgs e)
        {
            if (e.Range.IsCells)
            {
                int ri, ci;
                e.Range.GetFirstCell(out ri, out ci);

                do
                {
                    ChangePinFunction(ri, ci);
                    // The loop treats a row or column of 0 from GetNextCell as the end of the
                    // range.
                    e.Range.GetNextCell(ref ri, ref ci);

                    if (ri == 0) break;

                } while(ci != 0);
            }
            else if (e.Range.IsCols)
            {
                // Whole columns cover data rows 1 to RowCount; header row 0 is never passed.
                for (int j = e.Range.Left; j <= e.Range.Right; j++)
                {
                    for (int k = 1; k <= m_GridControl.RowCount; k++)
                    {
                        ChangePinFunction(k, j);
                    }
                }
            }
            else if (e.Range.IsRows){
                for (int j = e.Range.Top; j <= e.Range.Bottom; j++)
                {
                    for (int k = 1; k <= m_GridControl.ColCount; k++)
                    {
                        ChangePinFunction(j, k);
                    }
                }
            }
            else if (e.Range.IsTable)
            {
                for (int j = 1; j <= m_GridControl.RowCount; j++)
                {
                    for (int k = 1; k <= m_GridControl.ColCount; k++)
                    {
                        ChangePinFunction(j, k);
                    }
                }
            }

            // The picture is refreshed once after all cells are handled, not once per cell.
            mw.RefreshPictureGrid();
        }

        /// <summary>
        /// The port and pin are read only from the characters at index 1 and 3 of the item text, so
        /// "P1.3" gives port 1, pin 3; this relies on the one-digit names AddToList writes.
        /// </summary>
        private void UpdatePortPinValues(ListViewItem lvi)
        {
            string p = lvi.SubItems[0].Text;

            int iPort, iPin;

            char[] c = p.ToCharArray();
            string s1, s2;
            s1 = c[1].ToString();
            s2 = c[3].ToString();
            iPort = Convert.ToInt16(s1);
            iPin = Convert.ToInt16(s2);

            // Each radio pair updates both the list text and the stored pin, so the two stay the
            // same.
            if (m_rbActive.Checked)
            {
                lvi.SubItems[2].Text = "Active";
                mw.ThePorts[iPort].Pins[iPin].LED_Bind_Event = (int)PIN_LED_BIND_EVENT.I_ACTIVE;
            }
            else
            {
                lvi.SubItems[2].Text = "Inactive";
                mw.ThePorts[iPort].Pins[iPin].LED_Bind_Event = (int)PIN_LED_BIND_EVENT.I_INACTIVE;
            }

            if (m_rbLow.Checked)
            {
                lvi.SubItems[1].Text = "Low";
                mw.ThePorts[iPort].Pins[iPin].LED_Active = (int)PIN_LED_ACTIVE.I_LOW;
            }
            else
            {
                lvi.SubItems[1].Text = "High";
                mw.ThePorts[iPort].Pins[iPin].LED_Active = (int)PIN_LED_ACTIVE.I_HIGH;
            }


        }

        /// <summary>
        /// Applies to highlighted list items only; the hide, refresh and show sequence makes the
        /// grid query every cell again and show the new codes.
        /// </summary>
        private void m_btnApplySelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in m_lvPinMap.SelectedItems)
            {
                UpdatePortPinValues(lvi);
            }

            m_GridControl.Visible = false;
            m_GridControl.Refresh();
            m_GridControl.Visible = true;
        }

        /// <summary>
        /// Same as the Selected button but for every listed LED pin.
        /// </summary>
        private void m_btnApplyToAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in m_lvPinMap.Items)
            {
                UpdatePortPinValues(lvi);
            }

            m_GridControl.Visible = false;
            m_GridControl.Refresh();
            m_GridControl.Visible = true;
        }

        /// <summary>
        /// Toggles pin sharing and records the state in mw.g_hashSettings["PinShare"]. Disabling
        /// also returns every pin-share pin on all ports to unassigned.
        /// </summary>
        private void m_btnEnablePinShare_Click(object sender, EventArgs e)
        {            
            if (m_tbPinShareCtrl.Enabled == false)
            {
                m_lblPinSharing.Enabled = true;
                m_tbPinShareCtrl.Enabled = true;
                // The placeholder text raises TextChanged, which arms pin-share mode for the next
                // grid selection.
                m_tbPinShareCtrl.Text = "P-.-";
                mw.g_hashSettings["PinShare"] = true;
                m_btnEnablePinShare.Text = "Disable Pin Sharing";
                
            }
            else
            {
                m_lblPinSharing.Enabled = false;
                m_tbPinShareCtrl.Enabled = false;
                m_tbPinShareCtrl.Text = "";
                mw.g_hashSettings["PinShare"] = false;
                m_btnEnablePinShare.Text = "Enable Pin Sharing";

                for (int i = 0; i < mw.ThePorts.Count; i++)
                {
                    foreach (PortPin pp in mw.ThePorts[i].Pins)
                    {
                        if (pp.AssignedFunction == PIN_FUNCTION.I_PS)
                            pp.AssignedFunction = PIN_FUNCTION.I_OFF;
                    }
                }

                m_GridControl.Visible = false;
                m_GridControl.Refresh();
                m_GridControl.Visible = true;
            }
        }

        /// <summary>
        /// The flag stays set only while the box is enabled and shows the placeholder, so writing a
        /// pin name into it ends selection mode.
        /// </summary>
        private void m_tbPinShareCtrl_TextChanged(object sender, EventArgs e)
        {
            if (m_tbPinShareCtrl.Enabled && m_tbPinShareCtrl.Text == "P-.-")
                g_bSetPinShare = true;
            else
                g_bSetPinShare = false;
        }

        /// <summary>
        /// Clicking the box starts choosing a new control pin: existing pin-share pins are cleared
        /// first so that at most one remains, and resetting the placeholder re-arms the flag
        /// through TextChanged.
        /// </summary>
        private void m_tbPinShareCtrl_Click(object sender, EventArgs e)
        {
            g_bSetPinShare = true;

                for (int i = 0; i < mw.ThePorts.Count; i++)
                {
                    foreach (PortPin pp in mw.ThePorts[i].Pins)
                    {
                        if (pp.AssignedFunction == PIN_FUNCTION.I_PS)
                            pp.AssignedFunction = PIN_FUNCTION.I_OFF;
                    }
                }

                m_tbPinShareCtrl.Text = "P-.-";
                m_GridControl.Visible = false;
                m_GridControl.Refresh();
                m_GridControl.Visible = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_btnApplyToAll = new System.Windows.Forms.Button();
            this.m_btnApplySelected = new System.Windows.Forms.Button();
            this.m_btnBindLEDs = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_rbInactive = new System.Windows.Forms.RadioButton();
            this.m_rbActive = new System.Windows.Forms.RadioButton();
            this.m_lvPinMap = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.m_tbPinShareCtrl = new System.Windows.Forms.TextBox();
            this.m_lblPinSharing = new System.Windows.Forms.Label();
            this.m_btnEnablePinShare = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_rbLow = new System.Windows.Forms.RadioButton();
            this.m_rbHigh = new System.Windows.Forms.RadioButton();
            this.m_GridControl = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.m_btnApplyToAll);
            this.groupBox5.Controls.Add(this.m_btnApplySelected);
            this.groupBox5.Controls.Add(this.m_btnBindLEDs);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Controls.Add(this.m_lvPinMap);
            this.groupBox5.Controls.Add(this.m_tbPinShareCtrl);
            this.groupBox5.Controls.Add(this.m_lblPinSharing);
            this.groupBox5.Controls.Add(this.m_btnEnablePinShare);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Controls.Add(this.m_GridControl);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(387, 420);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "LED Output Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(219, 364);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Apply:";
            // 
            // m_btnApplyToAll
            // 
            this.m_btnApplyToAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnApplyToAll.Location = new System.Drawing.Point(337, 361);
            this.m_btnApplyToAll.Name = "m_btnApplyToAll";
            this.m_btnApplyToAll.Size = new System.Drawing.Size(41, 23);
            this.m_btnApplyToAll.TabIndex = 8;
            this.m_btnApplyToAll.Text = "All";
            this.m_btnApplyToAll.UseVisualStyleBackColor = true;
            this.m_btnApplyToAll.Click += new System.EventHandler(this.m_btnApplyToAll_Click);
            // 
            // m_btnApplySelected
            // 
            this.m_btnApplySelected.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnApplySelected.Location = new System.Drawing.Point(265, 361);
            this.m_btnApplySelected.Name = "m_btnApplySelected";
            this.m_btnApplySelected.Size = new System.Drawing.Size(66, 23);
            this.m_btnApplySelected.TabIndex = 7;
            this.m_btnApplySelected.Text = "Selected";
            this.m_btnApplySelected.UseVisualStyleBackColor = true;
            this.m_btnApplySelected.Click += new System.EventHandler(this.m_btnApplySelected_Click);
            // 
            // m_btnBindLEDs
            // 
            this.m_btnBindLEDs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnBindLEDs.Location = new System.Drawing.Point(219, 391);
            this.m_btnBindLEDs.Name = "m_btnBindLEDs";
            this.m_btnBindLEDs.Size = new System.Drawing.Size(159, 23);
            this.m_btnBindLEDs.TabIndex = 9;
            this.m_btnBindLEDs.Text = "Bind LEDs to Channels";
            this.m_btnBindLEDs.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_rbInactive);
            this.groupBox2.Controls.Add(this.m_rbActive);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(219, 295);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(159, 60);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bound to State:";
            // 
            // m_rbInactive
            // 
            this.m_rbInactive.AutoSize = true;
            this.m_rbInactive.Location = new System.Drawing.Point(73, 22);
            this.m_rbInactive.Name = "m_rbInactive";
            this.m_rbInactive.Size = new System.Drawing.Size(70, 20);
            this.m_rbInactive.TabIndex = 1;
            this.m_rbInactive.TabStop = true;
            this.m_rbInactive.Text = "Inactive";
            this.m_rbInactive.UseVisualStyleBackColor = true;
            // 
            // m_rbActive
            // 
            this.m_rbActive.AutoSize = true;
            this.m_rbActive.Location = new System.Drawing.Point(7, 23);
            this.m_rbActive.Name = "m_rbActive";
            this.m_rbActive.Size = new System.Drawing.Size(60, 20);
            this.m_rbActive.TabIndex = 0;
            this.m_rbActive.TabStop = true;
            this.m_rbActive.Text = "Active";
            this.m_rbActive.UseVisualStyleBackColor = true;
            // 
            // m_lvPinMap
            // 
            this.m_lvPinMap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.m_lvPinMap.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvPinMap.FullRowSelect = true;
            this.m_lvPinMap.GridLines = true;
            this.m_lvPinMap.HideSelection = false;
            this.m_lvPinMap.Location = new System.Drawing.Point(7, 235);
            this.m_lvPinMap.Name = "m_lvPinMap";
            this.m_lvPinMap.Size = new System.Drawing.Size(206, 179);
            this.m_lvPinMap.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.m_lvPinMap.TabIndex = 3;
            this.m_lvPinMap.UseCompatibleStateImageBehavior = false;
            this.m_lvPinMap.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Pin";
            this.columnHeader1.Width = 64;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Active";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Bound";
            this.columnHeader3.Width = 54;
            // 
            // m_tbPinShareCtrl
            // 
            this.m_tbPinShareCtrl.Enabled = false;
            this.m_tbPinShareCtrl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbPinShareCtrl.Location = new System.Drawing.Point(302, 205);
            this.m_tbPinShareCtrl.Name = "m_tbPinShareCtrl";
            this.m_tbPinShareCtrl.ReadOnly = true;
            this.m_tbPinShareCtrl.Size = new System.Drawing.Size(76, 23);
            this.m_tbPinShareCtrl.TabIndex = 2;
            this.m_tbPinShareCtrl.TextChanged += new System.EventHandler(this.m_tbPinShareCtrl_TextChanged);
            this.m_tbPinShareCtrl.Click += new System.EventHandler(this.m_tbPinShareCtrl_Click);
            // 
            // m_lblPinSharing
            // 
            this.m_lblPinSharing.AutoSize = true;
            this.m_lblPinSharing.Enabled = false;
            this.m_lblPinSharing.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPinSharing.Location = new System.Drawing.Point(140, 205);
            this.m_lblPinSharing.Name = "m_lblPinSharing";
            this.m_lblPinSharing.Size = new System.Drawing.Size(156, 18);
            this.m_lblPinSharing.TabIndex = 10;
            this.m_lblPinSharing.Text = "Control for Pin Sharing:";
            // 
            // m_btnEnablePinShare
            // 
            this.m_btnEnablePinShare.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnEnablePinShare.Location = new System.Drawing.Point(6, 202);
            this.m_btnEnablePinShare.Name = "m_btnEnablePinShare";
            this.m_btnEnablePinShare.Size = new System.Drawing.Size(128, 26);
            this.m_btnEnablePinShare.TabIndex = 1;
            this.m_btnEnablePinShare.Text = "Enable Pin Sharing";
            this.m_btnEnablePinShare.UseVisualStyleBackColor = true;
            this.m_btnEnablePinShare.Click += new System.EventHandler(this.m_btnEnablePinShare_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_rbLow);
            this.groupBox1.Controls.Add(this.m_rbHigh);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(219, 235);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(159, 54);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LED is Active...";
            // 
            // m_rbLow
            // 
            this.m_rbLow.AutoSize = true;
            this.m_rbLow.Location = new System.Drawing.Point(73, 23);
            this.m_rbLow.Name = "m_rbLow";
            this.m_rbLow.Size = new System.Drawing.Size(49, 20);
            this.m_rbLow.TabIndex = 1;
            this.m_rbLow.TabStop = true;
            this.m_rbLow.Text = "Low";
            this.m_rbLow.UseVisualStyleBackColor = true;
            // 
            // m_rbHigh
            // 
            this.m_rbHigh.AutoSize = true;
            this.m_rbHigh.Location = new System.Drawing.Point(7, 23);
            this.m_rbHigh.Name = "m_rbHigh";
            this.m_rbHigh.Size = new System.Drawing.Size(51, 20);
            this.m_rbHigh.TabIndex = 0;
            this.m_rbHigh.TabStop = true;
            this.m_rbHigh.Text = "High";
            this.m_rbHigh.UseVisualStyleBackColor = true;
            // 
            // m_GridControl
            // 
            gridBaseStyle1.Name = "Row Header";
            gridBaseStyle1.StyleInfo.BaseStyle = "Header";
            gridBaseStyle1.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(203, 199, 184), System.Drawing.Color.FromArgb(238, 234, 216));
            gridBaseStyle2.Name = "Column Header";
            gridBaseStyle2.StyleInfo.BaseStyle = "Header";
            gridBaseStyle2.StyleInfo.Clickable = false;
            gridBaseStyle2.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridBaseStyle2.StyleInfo.Text = "";
            gridBaseStyle3.Name = "Standard";
            gridBaseStyle3.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle3.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle3.StyleInfo.ReadOnly = true;
            gridBaseStyle4.Name = "Header";
            gridBaseStyle4.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.CellType = "Header";
            gridBaseStyle4.StyleInfo.Font.Bold = true;
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(203, 199, 184), System.Drawing.Color.FromArgb(238, 234, 216));
            gridBaseStyle4.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            this.m_GridControl.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
            gridBaseStyle1,
            gridBaseStyle2,
            gridBaseStyle3,
            gridBaseStyle4});
            this.m_GridControl.ColCount = 8;
            this.m_GridControl.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {
            new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this.m_GridControl.DefaultColWidth = 41;
            this.m_GridControl.DragSelectedCellsMouseButtonsMask = System.Windows.Forms.MouseButtons.None;
            this.m_GridControl.ExcelLikeSelectionFrame = true;
            this.m_GridControl.Location = new System.Drawing.Point(6, 26);
            this.m_GridControl.Name = "m_GridControl";
            this.m_GridControl.NumberedColHeaders = false;
            this.m_GridControl.NumberedRowHeaders = false;
            this.m_GridControl.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {
            new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 21)});
            this.m_GridControl.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.HideAlways;
            this.m_GridControl.Size = new System.Drawing.Size(372, 170);
            this.m_GridControl.SmartSizeBox = false;
            this.m_GridControl.TabIndex = 0;
            this.m_GridControl.Text = "gridControl1";
            this.m_GridControl.SelectionChanged += new Syncfusion.Windows.Forms.Grid.GridSelectionChangedEventHandler(this.m_GridControl_SelectionChanged);
            this.m_GridControl.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.m_GridControl_CellClick);
            this.m_GridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_GridControl_MouseDown);
            this.m_GridControl.QueryCellInfo += new Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler(this.m_GridControl_QueryCellInfo);
            // 
            // LedPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox5);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LedPage";
            this.Size = new System.Drawing.Size(387, 422);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Eight pin columns plus the header column are set up in InitializeComponent;
        /// QueryCellInfo supplies the content of each cell.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridControl m_GridControl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label m_lblPinSharing;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button m_btnEnablePinShare;
        /// <summary>
        /// Each radio pair sits in its own group box, so exactly one of the pair is checked, which
        /// is why the code tests only one side of each pair.
        /// </summary>
        public System.Windows.Forms.RadioButton m_rbLow;
        public System.Windows.Forms.RadioButton m_rbHigh;
        /// <summary>
        /// Sorted ascending by pin name; each item's Name equals its text so it can be looked up by
        /// key.
        /// </summary>
        public System.Windows.Forms.ListView m_lvPinMap;
        public System.Windows.Forms.TextBox m_tbPinShareCtrl;
        public System.Windows.Forms.RadioButton m_rbInactive;
        public System.Windows.Forms.RadioButton m_rbActive;
        public System.Windows.Forms.Button m_btnBindLEDs;
        private System.Windows.Forms.Button m_btnApplyToAll;
        private System.Windows.Forms.Button m_btnApplySelected;
        private System.Windows.Forms.Label label2;
    }
}
