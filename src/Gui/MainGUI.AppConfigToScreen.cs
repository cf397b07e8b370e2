/*
 * Copies a saved ApplicationConfig onto the form's controls. It sets the target and the selected
 * tab, then the modem settings, the bind type, the bind-specific controls and the two dev-mode
 * flags. Bind types 0 and 1 share one layout: they fill the modem ID boxes, the range combo lists
 * with their selections and the preset texts, and reset all 99 unit boxes to their plain numbers.
 * Bind type 2 instead shows each unit's saved value and highlights the units that differ from
 * their number. It then empties the modem ID and range controls and returns the group view to its
 * first entry. m_rangeFlg is set to true only while the range selections are applied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RFModem.Gui {
	public partial class MainGUI : System.Windows.Forms.Form {

		/// <summary>
		/// Assigns saved indices directly to SelectedIndex. Each value must be -1 or lower than the
		/// control's item count, or WinForms throws ArgumentOutOfRangeException. isinit is only
		/// passed on to setApplicationComProt.
		/// </summary>
		private void setApplication(ApplicationConfig setting, bool isinit) {
			cmbSetTarget.SelectedIndex = setting.m_target;
			tabConfig.SelectedIndex = setting.m_tabSelect;
			// モデム設定
			setApplicationComProt( setting, isinit);
			// Bind設定
			switch ( setting.m_bindType) {
			// Bind types 0 and 1 both show as the first bind combo entry and type 2 as the second.
			// Any other value leaves cmbBindType unchanged, and the second switch then does
			// nothing either.
			case 0:
			case 1:
				cmbBindType.SelectedIndex = 0;
				break;
			case 2:
				cmbBindType.SelectedIndex = 1;
				break;
			}
			// The same bind type value picks which controls are filled. Types 0 and 1 take one
			// path and type 2 takes the other.
			switch ( setting.m_bindType) {
			case 0:
			case 1:
				// The group must be selected here because setVisible below reads it back from
				// cmbGroup.SelectedIndex.
				cmbGroup.SelectedIndex = setting.m_group;
				txtModemID1.Text  = setting.m_modem1;
				txtModemID2.Text  = setting.m_modem2;
				txtModemID3.Text  = setting.m_modem3;
				txtModemID4.Text  = setting.m_modem4;
				txtModemID5.Text  = setting.m_modem5;
				txtModemID6.Text  = setting.m_modem6;
				txtModemID7.Text  = setting.m_modem7;
				txtModemID8.Text  = setting.m_modem8;
				txtModemID9.Text  = setting.m_modem9;
				txtModemID10.Text = setting.m_modem10;
				txtModemID11.Text = setting.m_modem11;
				txtModemID12.Text = setting.m_modem12;
				txtModemID13.Text = setting.m_modem13;
				txtModemID14.Text = setting.m_modem14;
				txtModemID15.Text = setting.m_modem15;
				txtModemID16.Text = setting.m_modem16;
				txtModemID17.Text = setting.m_modem17;
				txtModemID18.Text = setting.m_modem18;
				txtModemID19.Text = setting.m_modem19;
				txtModemID20.Text = setting.m_modem20;
				txtModemID21.Text = setting.m_modem21;
				txtModemID22.Text = setting.m_modem22;
				txtModemID23.Text = setting.m_modem23;
				txtModemID24.Text = setting.m_modem24;
				txtModemID25.Text = setting.m_modem25;
				// The loops below only append with Items.Add, so they rely on clearNumRange
				// running first.
				clearNumRange();
				for ( int i = 0; i < setting.m_rangeList1.Count; i++) {
					// Each element is cast with as. A non-string element therefore becomes null,
					// and ComboBox.Items.Add throws ArgumentNullException on null. The same
					// applies to all 25 loops.
					cmbNumRange1.Items.Add( setting.m_rangeList1[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList2.Count; i++) {
					cmbNumRange2.Items.Add( setting.m_rangeList2[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList3.Count; i++) {
					cmbNumRange3.Items.Add( setting.m_rangeList3[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList4.Count; i++) {
					cmbNumRange4.Items.Add( setting.m_rangeList4[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList5.Count; i++) {
					cmbNumRange5.Items.Add( setting.m_rangeList5[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList6.Count; i++) {
					cmbNumRange6.Items.Add( setting.m_rangeList6[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList7.Count; i++) {
					cmbNumRange7.Items.Add( setting.m_rangeList7[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList8.Count; i++) {
					cmbNumRange8.Items.Add( setting.m_rangeList8[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList9.Count; i++) {
					cmbNumRange9.Items.Add( setting.m_rangeList9[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList10.Count; i++) {
					cmbNumRange10.Items.Add( setting.m_rangeList10[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList11.Count; i++) {
					cmbNumRange11.Items.Add( setting.m_rangeList11[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList12.Count; i++) {
					cmbNumRange12.Items.Add( setting.m_rangeList12[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList13.Count; i++) {
					cmbNumRange13.Items.Add( setting.m_rangeList13[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList14.Count; i++) {
					cmbNumRange14.Items.Add( setting.m_rangeList14[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList15.Count; i++) {
					cmbNumRange15.Items.Add( setting.m_rangeList15[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList16.Count; i++) {
					cmbNumRange16.Items.Add( setting.m_rangeList16[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList17.Count; i++) {
					cmbNumRange17.Items.Add( setting.m_rangeList17[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList18.Count; i++) {
					cmbNumRange18.Items.Add( setting.m_rangeList18[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList19.Count; i++) {
					cmbNumRange19.Items.Add( setting.m_rangeList19[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList20.Count; i++) {
					cmbNumRange20.Items.Add( setting.m_rangeList20[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList21.Count; i++) {
					cmbNumRange21.Items.Add( setting.m_rangeList21[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList22.Count; i++) {
					cmbNumRange22.Items.Add( setting.m_rangeList22[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList23.Count; i++) {
					cmbNumRange23.Items.Add( setting.m_rangeList23[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList24.Count; i++) {
					cmbNumRange24.Items.Add( setting.m_rangeList24[i] as String);
				}
				for ( int i = 0; i < setting.m_rangeList25.Count; i++) {
					cmbNumRange25.Items.Add( setting.m_rangeList25[i] as String);
				}
				// m_rangeFlg stays true only for the 25 selection assignments below and is reset
				// right after them.
				m_rangeFlg = true;
				// The selections can only be applied after all lists are filled, because an index
				// must fall within the items already added. For example, m_selectIdx1 = 2 needs at
				// least three entries in m_rangeList1.
				cmbNumRange1.SelectedIndex  = setting.m_selectIdx1;
				cmbNumRange2.SelectedIndex  = setting.m_selectIdx2;
				cmbNumRange3.SelectedIndex  = setting.m_selectIdx3;
				cmbNumRange4.SelectedIndex  = setting.m_selectIdx4;
				cmbNumRange5.SelectedIndex  = setting.m_selectIdx5;
				cmbNumRange6.SelectedIndex  = setting.m_selectIdx6;
				cmbNumRange7.SelectedIndex  = setting.m_selectIdx7;
				cmbNumRange8.SelectedIndex  = setting.m_selectIdx8;
				cmbNumRange9.SelectedIndex  = setting.m_selectIdx9;
				cmbNumRange10.SelectedIndex = setting.m_selectIdx10;
				cmbNumRange11.SelectedIndex = setting.m_selectIdx11;
				cmbNumRange12.SelectedIndex = setting.m_selectIdx12;
				cmbNumRange13.SelectedIndex = setting.m_selectIdx13;
				cmbNumRange14.SelectedIndex = setting.m_selectIdx14;
				cmbNumRange15.SelectedIndex = setting.m_selectIdx15;
				cmbNumRange16.SelectedIndex = setting.m_selectIdx16;
				cmbNumRange17.SelectedIndex = setting.m_selectIdx17;
				cmbNumRange18.SelectedIndex = setting.m_selectIdx18;
				cmbNumRange19.SelectedIndex = setting.m_selectIdx19;
				cmbNumRange20.SelectedIndex = setting.m_selectIdx20;
				cmbNumRange21.SelectedIndex = setting.m_selectIdx21;
				cmbNumRange22.SelectedIndex = setting.m_selectIdx22;
				cmbNumRange23.SelectedIndex = setting.m_selectIdx23;
				cmbNumRange24.SelectedIndex = setting.m_selectIdx24;
				cmbNumRange25.SelectedIndex = setting.m_selectIdx25;
				// Resetting the flag here means any later change to a range combo runs with
				// m_rangeFlg false.
				m_rangeFlg = false;
				// The positions passed to setCmbText are 1-based. m_preText[0] goes to position 1,
				// m_preText[1] to position 2, and so on.
				if ( setting.m_preText.Count > 0) {
					for ( int i = 0; i < setting.m_preText.Count; i++) {
						m_select.setCmbText( i + 1, setting.m_preText[i] as String);
					}
				}
				// Updates visibility for the group that was just restored from the setting.
				setVisible( cmbGroup.SelectedIndex);

				 // The array position gives each box its unit number. txtUnit01 sits at index 0
				 // and is unit 1, and txtUnit99 sits at index 98 and is unit 99.
				 TextBox[] unitBoxes = new TextBox[ 99 ] {
										txtUnit01,
										txtUnit02,
										txtUnit03,
										txtUnit04,
										txtUnit05,
										txtUnit06,
										txtUnit07,
										txtUnit08,
										txtUnit09,
										txtUnit10,
										txtUnit11,
										txtUnit12,
										txtUnit13,
										txtUnit14,
										txtUnit15,
										txtUnit16,
										txtUnit17,
										txtUnit18,
										txtUnit19,
										txtUnit20,
										txtUnit21,
										txtUnit22,
										txtUnit23,
										txtUnit24,
										txtUnit25,
										txtUnit26,
										txtUnit27,
										txtUnit28,
										txtUnit29,
										txtUnit30,
										txtUnit31,
										txtUnit32,
										txtUnit33,
										txtUnit34,
										txtUnit35,
										txtUnit36,
										txtUnit37,
										txtUnit38,
										txtUnit39,
										txtUnit40,
										txtUnit41,
										txtUnit42,
										txtUnit43,
										txtUnit44,
										txtUnit45,
										txtUnit46,
										txtUnit47,
										txtUnit48,
										txtUnit49,
										txtUnit50,
										txtUnit51,
										txtUnit52,
										txtUnit53,
										txtUnit54,
										txtUnit55,
										txtUnit56,
										txtUnit57,
										txtUnit58,
										txtUnit59,
										txtUnit60,
										txtUnit61,
										txtUnit62,
										txtUnit63,
										txtUnit64,
										txtUnit65,
										txtUnit66,
										txtUnit67,
										txtUnit68,
										txtUnit69,
										txtUnit70,
										txtUnit71,
										txtUnit72,
										txtUnit73,
										txtUnit74,
										txtUnit75,
										txtUnit76,
										txtUnit77,
										txtUnit78,
										txtUnit79,
										txtUnit80,
										txtUnit81,
										txtUnit82,
										txtUnit83,
										txtUnit84,
										txtUnit85,
										txtUnit86,
										txtUnit87,
										txtUnit88,
										txtUnit89,
										txtUnit90,
										txtUnit91,
										txtUnit92,
										txtUnit93,
										txtUnit94,
										txtUnit95,
										txtUnit96,
										txtUnit97,
										txtUnit98,
										txtUnit99
										};
				// In this bind mode no saved unit values are shown. Every box is reset to its own
				// number on a white background: index 0 shows "1", and index 98 shows "99".
				for ( int i = 0; i < unitBoxes.Length; i++) {
					String index = Convert.ToString( i + 1);
					unitBoxes[i].Text = index;
					unitBoxes[i].BackColor = Color.White;
				}
				break;
			// Bind type 2 restores the per-unit values and then clears the controls used by bind
			// types 0 and 1.
			case 2:
				// Uses the same box order as the array in the other branch, so index i is unit i +
				// 1 in both modes.
				TextBox[] eachUnitBoxes = new TextBox[ 99 ] {
							txtUnit01,
							txtUnit02,
							txtUnit03,
							txtUnit04,
							txtUnit05,
							txtUnit06,
							txtUnit07,
							txtUnit08,
							txtUnit09,
							txtUnit10,
							txtUnit11,
							txtUnit12,
							txtUnit13,
							txtUnit14,
							txtUnit15,
							txtUnit16,
							txtUnit17,
							txtUnit18,
							txtUnit19,
							txtUnit20,
							txtUnit21,
							txtUnit22,
							txtUnit23,
							txtUnit24,
							txtUnit25,
							txtUnit26,
							txtUnit27,
							txtUnit28,
							txtUnit29,
							txtUnit30,
							txtUnit31,
							txtUnit32,
							txtUnit33,
							txtUnit34,
							txtUnit35,
							txtUnit36,
							txtUnit37,
							txtUnit38,
							txtUnit39,
							txtUnit40,
							txtUnit41,
							txtUnit42,
							txtUnit43,
							txtUnit44,
							txtUnit45,
							txtUnit46,
							txtUnit47,
							txtUnit48,
							txtUnit49,
							txtUnit50,
							txtUnit51,
							txtUnit52,
							txtUnit53,
							txtUnit54,
							txtUnit55,
							txtUnit56,
							txtUnit57,
							txtUnit58,
							txtUnit59,
							txtUnit60,
							txtUnit61,
							txtUnit62,
							txtUnit63,
							txtUnit64,
							txtUnit65,
							txtUnit66,
							txtUnit67,
							txtUnit68,
							txtUnit69,
							txtUnit70,
							txtUnit71,
							txtUnit72,
							txtUnit73,
							txtUnit74,
							txtUnit75,
							txtUnit76,
							txtUnit77,
							txtUnit78,
							txtUnit79,
							txtUnit80,
							txtUnit81,
							txtUnit82,
							txtUnit83,
							txtUnit84,
							txtUnit85,
							txtUnit86,
							txtUnit87,
							txtUnit88,
							txtUnit89,
							txtUnit90,
							txtUnit91,
							txtUnit92,
							txtUnit93,
							txtUnit94,
							txtUnit95,
							txtUnit96,
							txtUnit97,
							txtUnit98,
							txtUnit99
							};
				 // Saved unit values are listed in the same order as the boxes above.
				 // savedUnits[i] and eachUnitBoxes[i] must always refer to the same unit.
				 string[] savedUnits = new string[99] {
									setting.m_unit01,
									setting.m_unit02,
									setting.m_unit03,
									setting.m_unit04,
									setting.m_unit05,
									setting.m_unit06,
									setting.m_unit07,
									setting.m_unit08,
									setting.m_unit09,
									setting.m_unit10,
									setting.m_unit11,
									setting.m_unit12,
									setting.m_unit13,
									setting.m_unit14,
									setting.m_unit15,
									setting.m_unit16,
									setting.m_unit17,
									setting.m_unit18,
									setting.m_unit19,
									setting.m_unit20,
									setting.m_unit21,
									setting.m_unit22,
									setting.m_unit23,
									setting.m_unit24,
									setting.m_unit25,
									setting.m_unit26,
									setting.m_unit27,
									setting.m_unit28,
									setting.m_unit29,
									setting.m_unit30,
									setting.m_unit31,
									setting.m_unit32,
									setting.m_unit33,
									setting.m_unit34,
									setting.m_unit35,
									setting.m_unit36,
									setting.m_unit37,
									setting.m_unit38,
									setting.m_unit39,
									setting.m_unit40,
									setting.m_unit41,
									setting.m_unit42,
									setting.m_unit43,
									setting.m_unit44,
									setting.m_unit45,
									setting.m_unit46,
									setting.m_unit47,
									setting.m_unit48,
									setting.m_unit49,
									setting.m_unit50,
									setting.m_unit51,
									setting.m_unit52,
									setting.m_unit53,
									setting.m_unit54,
									setting.m_unit55,
									setting.m_unit56,
									setting.m_unit57,
									setting.m_unit58,
									setting.m_unit59,
									setting.m_unit60,
									setting.m_unit61,
									setting.m_unit62,
									setting.m_unit63,
									setting.m_unit64,
									setting.m_unit65,
									setting.m_unit66,
									setting.m_unit67,
									setting.m_unit68,
									setting.m_unit69,
									setting.m_unit70,
									setting.m_unit71,
									setting.m_unit72,
									setting.m_unit73,
									setting.m_unit74,
									setting.m_unit75,
									setting.m_unit76,
									setting.m_unit77,
									setting.m_unit78,
									setting.m_unit79,
									setting.m_unit80,
									setting.m_unit81,
									setting.m_unit82,
									setting.m_unit83,
									setting.m_unit84,
									setting.m_unit85,
									setting.m_unit86,
									setting.m_unit87,
									setting.m_unit88,
									setting.m_unit89,
									setting.m_unit90,
									setting.m_unit91,
									setting.m_unit92,
									setting.m_unit93,
									setting.m_unit94,
									setting.m_unit95,
									setting.m_unit96,
									setting.m_unit97,
									setting.m_unit98,
									setting.m_unit99
									};
				 // Every box is first reset to its default number and white background. This way,
				 // units skipped by the next loop still show their default and not a value left
				 // from an earlier load.
				 for ( int i = 0; i < eachUnitBoxes.Length; i++) {
					 String index = Convert.ToString( i + 1);
					 eachUnitBoxes[i].Text = index;
					 eachUnitBoxes[i].BackColor = Color.White;
				 }
				 for ( int i = 0; i < savedUnits.Length; i++) {
					 // An empty saved value keeps the default that was just written.
					 if ( savedUnits[i] != "") {
						 String index = Convert.ToString( i + 1);
						 // A string does not format with the D specifier, so text is the saved
						 // value unchanged.
						 String text  = String.Format( "{0:D}", savedUnits[i]);
						 // A box is only highlighted when its saved value differs from the unit
						 // number. For unit 5, a saved "5" stays white, while a saved "12" shows
						 // "12" on PaleGreen. A saved "05" also counts as different, because the
						 // comparison is on strings.
						 if ( text != index) {
							 eachUnitBoxes[i].Text = text;
							 eachUnitBoxes[i].BackColor = Color.PaleGreen;
						 }
					 }
				 }
				 // These clear calls come after the unit boxes are filled. Group 0 is then
				 // selected and made visible, so the group-based controls show their first group
				 // with no stale IDs or ranges.
				 clearModemID();
				 clearNumRange();
				 cmbGroup.SelectedIndex = 0;
				 setVisible( 0);
				break;
			}
			// Only 0 turns dev mode off. Any other stored value turns it on and passes 1 to
			// setControlForDevMode.
			if ( setting.m_devMode == 0) {
				m_devMode = false;
				setControlForDevMode( 0);
			}
			else {
				m_devMode = true;
				setControlForDevMode( 1);
			}
			// The second dev-mode flag follows the same rule on its own setting: 0 means off, and
			// any other value means on and passes 1 to setControlForDevMode2.
			if ( setting.m_devMode2 == 0) {
				m_devMode2 = false;
				setControlForDevMode2( 0);
			}
			else {
				m_devMode2 = true;
				setControlForDevMode2( 1);
			}
		}
	}
}
