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
            TextBox[] pUnitList ={ txtUnit01, txtUnit02, txtUnit03, txtUnit04, txtUnit05,
                                 txtUnit06, txtUnit07, txtUnit08, txtUnit09, txtUnit10,
                                 txtUnit11, txtUnit12, txtUnit13, txtUnit14, txtUnit15,
                                 txtUnit16, txtUnit17, txtUnit18, txtUnit19, txtUnit20,
                                 txtUnit21, txtUnit22, txtUnit23, txtUnit24, txtUnit25,
                                 txtUnit26, txtUnit27, txtUnit28, txtUnit29, txtUnit30,
                                 txtUnit31, txtUnit32, txtUnit33, txtUnit34, txtUnit35,
                                 txtUnit36, txtUnit37, txtUnit38, txtUnit39, txtUnit40,
                                 txtUnit41, txtUnit42, txtUnit43, txtUnit44, txtUnit45,
                                 txtUnit46, txtUnit47, txtUnit48, txtUnit49, txtUnit50,
                                 txtUnit51, txtUnit52, txtUnit53, txtUnit54, txtUnit55,
                                 txtUnit56, txtUnit57, txtUnit58, txtUnit59, txtUnit60,
                                 txtUnit61, txtUnit62, txtUnit63, txtUnit64, txtUnit65,
                                 txtUnit66, txtUnit67, txtUnit68, txtUnit69, txtUnit70,
                                 txtUnit71, txtUnit72, txtUnit73, txtUnit74, txtUnit75,
                                 txtUnit76, txtUnit77, txtUnit78, txtUnit79, txtUnit80,
                                 txtUnit81, txtUnit82, txtUnit83, txtUnit84, txtUnit85,
                                 txtUnit86, txtUnit87, txtUnit88, txtUnit89, txtUnit90,
                                 txtUnit91, txtUnit92, txtUnit93, txtUnit94, txtUnit95,
                                 txtUnit96, txtUnit97, txtUnit98, txtUnit99 };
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
