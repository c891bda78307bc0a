/*
 * Edits threshold and baseline values of the channels in a ChannelDataAdapter shown in a read-only
 * grid. Each slider and its numeric box mirror each other, keep active at or above inactive, and
 * cache the value in a field. The Apply buttons copy the cached values into the selected or all
 * adapter items at once, not on OK, and then redraw the grid.
 */
using System;
using System.Windows.Forms;

namespace QuickSenseConfigWizard
{
    public partial class ThresholdDialog : Form
    {
        /// <summary>
        /// Start values match the designer's initial control values of 70, 30 and 200.
        /// </summary>
        ushort m_iActiveThreshold = 70;
        ushort m_iInactiveThreshold = 30;
        ushort m_iReferenceBaseline = 200;
        /// <summary>
        /// Replaced in the constructor by the caller's adapter, whose items the buttons modify.
        /// </summary>
        ChannelDataAdapter cda = new ChannelDataAdapter();

        public ThresholdDialog(ChannelDataAdapter data)
        {
            InitializeComponent();
            cda = data;
            // Only the designer's columns appear, bound to item properties through
            // DataPropertyName.
            m_dgvChannels.AutoGenerateColumns = false;
            m_dgvChannels.DataSource = cda;
        }

        /// <summary>
        /// Example: with inactive at 30, dragging active to 20 snaps it back to 30. Setting
        /// m_nudActive.Value raises its ValueChanged handler, which writes the same value back to
        /// the slider.
        /// </summary>
        private void m_sliderActive_Scroll(object sender, EventArgs e)
        {
            if (m_sliderActive.Value < m_sliderInactive.Value)
            {
                m_sliderActive.Value = m_sliderInactive.Value;
            }
            m_nudActive.Value = m_sliderActive.Value;
            m_iActiveThreshold = Convert.ToUInt16(m_sliderActive.Value);
        }

        private void m_sliderInactive_Scroll(object sender, EventArgs e)
        {
            if (m_sliderInactive.Value > m_sliderActive.Value)
            {
                m_sliderInactive.Value = m_sliderActive.Value;
            }
            m_nudInactive.Value = m_sliderInactive.Value;
            m_iInactiveThreshold = Convert.ToUInt16(m_sliderInactive.Value);
        }

        /// <summary>
        /// The numeric box uses the default 0 to 100 range, matching the slider's Maximum of 100,
        /// so the int cast always fits the slider.
        /// </summary>
        private void m_nudActive_ValueChanged(object sender, EventArgs e)
        {
            if (m_nudActive.Value < m_nudInactive.Value)
            {
                m_nudActive.Value = m_nudInactive.Value;
            }
            m_sliderActive.Value = (int)m_nudActive.Value;
            m_iActiveThreshold = Convert.ToUInt16(m_nudActive.Value);
        }

        private void m_nudInactive_ValueChanged(object sender, EventArgs e)
        {
            if (m_nudInactive.Value > m_nudActive.Value)
            {
                m_nudInactive.Value = m_nudActive.Value;
            }
            m_sliderInactive.Value = (int)m_nudInactive.Value;
            m_iInactiveThreshold = Convert.ToUInt16(m_nudInactive.Value);
        }

        /// <summary>
        /// Uses the grid row index as the adapter index, which assumes the rows are in adapter
        /// order.
        /// </summary>
        private void m_btnTholdApplySel_Click(object sender, EventArgs e)
        {
            int index;
            foreach (DataGridViewRow dgvRow in m_dgvChannels.SelectedRows)
            {
                index = dgvRow.Index;
                cda[index].ActiveThreshold = m_iActiveThreshold;
                cda[index].InactiveThreshold = m_iInactiveThreshold;
            }
            // Redraws the grid so the changed values appear.
            m_dgvChannels.Refresh();
        }

        private void m_btnTholdApplyAll_Click(object sender, EventArgs e)
        {
            for(int index = 0; index < cda.Count;++index)
            {
                    cda[index].ActiveThreshold = m_iActiveThreshold;
                    cda[index].InactiveThreshold = m_iInactiveThreshold;
            }
            m_dgvChannels.Refresh();
        }

        private void m_btnRefBaseApplySel_Click(object sender, EventArgs e)
        {
            int index;
            foreach (DataGridViewRow dgvRow in m_dgvChannels.SelectedRows)
            {
                index = dgvRow.Index;
                cda[index].RefBaseline = m_iReferenceBaseline;
            }
            m_dgvChannels.Refresh();
        }

        private void m_btnRefBaseApplyAll_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < cda.Count; ++index)
            {
                cda[index].RefBaseline = m_iReferenceBaseline;
            }
            m_dgvChannels.Refresh();
        }

        /// <summary>
        /// The box's Maximum of 65535 is the largest ushort, so Convert.ToUInt16 cannot overflow.
        /// </summary>
        private void m_nudRefBaseline_ValueChanged(object sender, EventArgs e)
        {
            m_iReferenceBaseline = Convert.ToUInt16(m_nudRefBaseline.Value);
        }
    }
}
