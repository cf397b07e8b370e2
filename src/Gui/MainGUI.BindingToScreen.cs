using System;
using System.Drawing;
using System.Windows.Forms;
using RfModem.Domain.Common;
using Binding = RfModem.Domain.Common.Binding;

namespace RFModem.Gui
{
    // The unit's bindings back onto the bindings tab: the inverse of getBindingConfigConvert.
    public partial class MainGUI
    {
        /// <summary>
        /// Shows a Domain Binding on the bindings tab. The group size follows the mask of the first
        /// group entry (none: no groups); entry n goes to row n, its range picked as a user picks
        /// it, so that the range handlers take it out of the other rows' lists. Units without an
        /// entry keep their own number.
        /// </summary>
        private void setBindingConfigConvert(Binding binding)
        {
            TextBox[] pIdList ={ txtModemID1, txtModemID2, txtModemID3, txtModemID4, txtModemID5,
                                 txtModemID6, txtModemID7, txtModemID8, txtModemID9, txtModemID10,
                                 txtModemID11, txtModemID12, txtModemID13, txtModemID14, txtModemID15,
                                 txtModemID16, txtModemID17, txtModemID18, txtModemID19, txtModemID20,
                                 txtModemID21, txtModemID22, txtModemID23, txtModemID24, txtModemID25 };
            ComboBox[] pRangeList = { cmbNumRange1, cmbNumRange2, cmbNumRange3, cmbNumRange4, cmbNumRange5,
                                      cmbNumRange6, cmbNumRange7, cmbNumRange8, cmbNumRange9, cmbNumRange10,
                                      cmbNumRange11, cmbNumRange12, cmbNumRange13, cmbNumRange14, cmbNumRange15,
                                      cmbNumRange16, cmbNumRange17, cmbNumRange18, cmbNumRange19, cmbNumRange20,
                                      cmbNumRange21, cmbNumRange22, cmbNumRange23, cmbNumRange24, cmbNumRange25 };
            TextBox[] pUnitList = getUnitBoxes();
            int group = 0;

            if (BindingType.Each == binding.BindType) { cmbBindType.SelectedIndex = 1; }
            else { cmbBindType.SelectedIndex = 0; }

            if (binding.Groups != null && binding.Groups.Count > 0)
            {
                switch (binding.Groups[0].Mask)
                {
                    case BindingIdMaskType.Num256G: group = 1; break;
                    case BindingIdMaskType.Num128G: group = 2; break;
                    case BindingIdMaskType.Num64G: group = 3; break;
                    case BindingIdMaskType.Num32G: group = 4; break;
                    case BindingIdMaskType.Num25G: group = 5; break;
                }
            }

            // As at start, the flags keep the group and range handlers out while the lists are
            // built again for the group size, every row on "not used" (68).
            m_rangeFlg = true;
            m_grpFlg = true;
            cmbGroup.SelectedIndex = group;
            clearModemID();
            clearNumRange();
            addCmbNumRange(group);
            for (int i = 0; i < pRangeList.Length; i++)
            {
                if (pRangeList[i].Items.Count > 0) { pRangeList[i].SelectedIndex = 0; }
                m_select.setCmbText(i + 1, m_st.getString(68));
            }
            m_sort.clearRetList();
            m_rangeFlg = false;
            m_grpFlg = false;

            if (binding.Groups != null)
            {
                for (int i = 0; i < binding.Groups.Count; i++)
                {
                    BindingGroup pBindingGroup = binding.Groups[i];

                    pIdList[i].Text = pBindingGroup.Id.ToString();
                    pRangeList[i].SelectedItem = m_select.getStrRange(pBindingGroup.Mask, pBindingGroup.Key);
                }
            }
            setVisible(group);

            for (int i = 0; i < pUnitList.Length; i++)
            {
                pUnitList[i].Text = Convert.ToString(i + 1);
                pUnitList[i].BackColor = Color.White;
            }
            if (binding.Eachs != null)
            {
                foreach (BindingEach pBindingEach in binding.Eachs)
                {
                    pUnitList[pBindingEach.UnitId - 1].Text = Convert.ToString(pBindingEach.NodeId);
                    pUnitList[pBindingEach.UnitId - 1].BackColor = Color.PaleGreen;
                }
            }
        }
    }
}
