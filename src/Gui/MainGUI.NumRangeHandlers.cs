using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RfModem.Domain.App;
using RfModem.Domain.Common;
using System.IO.Ports;

//! @namespace RFModem.Gui
//! @brief Gui関連クラスのためのネームスペース.
namespace RFModem.Gui
{
	//! @class MainGUI
	//! @brief Gui操作を行うクラス.
	//! Windows Formのクラス
	public partial class MainGUI : System.Windows.Forms.Form
	{
		#region "Eventハンドラメソッド"
		//! @fn private void cmbNumRange1_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange1_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The guard must come before anything else. The same handler also fires while
			// addNumRange rewrites this box's item list.
			if (false == m_rangeFlg)
			{
				// The order matters: addNumRange runs before setCmbText. Inside it,
				// m_select.getCmbText(num) still returns this box's previous choice, which is the
				// value handed back to the other boxes. Swapping the two lines would return the
				// new choice instead.
				addNumRange(1, cmbNumRange1.SelectedIndex);

				m_select.setCmbText(1, cmbNumRange1.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange2_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange2_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(2, cmbNumRange2.SelectedIndex);

				m_select.setCmbText(2, cmbNumRange2.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange3_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief 番号有効制限3ComboBoxが選択されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void cmbNumRange3_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (false == m_rangeFlg)
			{
				addNumRange(3, cmbNumRange3.SelectedIndex);

				m_select.setCmbText(3, cmbNumRange3.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange4_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange4_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(4, cmbNumRange4.SelectedIndex);

				m_select.setCmbText(4, cmbNumRange4.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange5_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange5_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(5, cmbNumRange5.SelectedIndex);

				m_select.setCmbText(5, cmbNumRange5.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange6_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange6_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(6, cmbNumRange6.SelectedIndex);

				m_select.setCmbText(6, cmbNumRange6.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange7_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief 番号有効制限7ComboBoxが選択されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void cmbNumRange7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(7, cmbNumRange7.SelectedIndex);

				m_select.setCmbText(7, cmbNumRange7.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange8_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange8_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange8_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(8, cmbNumRange8.SelectedIndex);

				m_select.setCmbText(8, cmbNumRange8.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange9_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange9_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(9, cmbNumRange9.SelectedIndex);

				m_select.setCmbText(9, cmbNumRange9.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange10_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange10_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange10_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(10, cmbNumRange10.SelectedIndex);

				m_select.setCmbText(10, cmbNumRange10.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange11_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange11_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange11_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(11, cmbNumRange11.SelectedIndex);

				m_select.setCmbText(11, cmbNumRange11.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange12_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange12_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange12_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(12, cmbNumRange12.SelectedIndex);

				m_select.setCmbText(12, cmbNumRange12.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange13_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief 番号有効制限13ComboBoxが選択されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void cmbNumRange13_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (false == m_rangeFlg)
			{
				addNumRange(13, cmbNumRange13.SelectedIndex);

				m_select.setCmbText(13, cmbNumRange13.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange14_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange14_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange14_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(14, cmbNumRange14.SelectedIndex);

				m_select.setCmbText(14, cmbNumRange14.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange15_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange15_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange15_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(15, cmbNumRange15.SelectedIndex);

				m_select.setCmbText(15, cmbNumRange15.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange16_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief 番号有効制限16ComboBoxが選択されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void cmbNumRange16_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (false == m_rangeFlg)
			{
				addNumRange(16, cmbNumRange16.SelectedIndex);

				m_select.setCmbText(16, cmbNumRange16.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange17_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange17_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange17_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(17, cmbNumRange17.SelectedIndex);

				m_select.setCmbText(17, cmbNumRange17.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange18_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange18_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange18_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(18, cmbNumRange18.SelectedIndex);

				m_select.setCmbText(18, cmbNumRange18.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange19_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange19_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange19_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(19, cmbNumRange19.SelectedIndex);

				m_select.setCmbText(19, cmbNumRange19.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange20_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief 番号有効制限20ComboBoxが選択されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void cmbNumRange20_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (false == m_rangeFlg)
			{
				addNumRange(20, cmbNumRange20.SelectedIndex);

				m_select.setCmbText(20, cmbNumRange20.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange21_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange21_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange21_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(21, cmbNumRange21.SelectedIndex);

				m_select.setCmbText(21, cmbNumRange21.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange22_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange22_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange22_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(22, cmbNumRange22.SelectedIndex);

				m_select.setCmbText(22, cmbNumRange22.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange23_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief 番号有効制限23ComboBoxが選択されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void cmbNumRange23_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (false == m_rangeFlg)
			{
				addNumRange(23, cmbNumRange23.SelectedIndex);

				m_select.setCmbText(23, cmbNumRange23.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange24_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange24_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange24_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(24, cmbNumRange24.SelectedIndex);

				m_select.setCmbText(24, cmbNumRange24.SelectedItem.ToString());
			}
		}

		//! @fn private void cmbNumRange25_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief cmbNumRange25_SelectedIndexChangedイベントハンドラ.
		//! @return なし.*/
		private void cmbNumRange25_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (false == m_rangeFlg)
			{
				addNumRange(25, cmbNumRange25.SelectedIndex);

				m_select.setCmbText(25, cmbNumRange25.SelectedItem.ToString());
			}
		}

		//! @fn private void clearModemID()
		//! @brief 通信相手ModemID制限テキストボックスを初期化する.
		//! @return なし.*/
		private void clearModemID()
		{
			// Only the text of the 25 partner ModemID boxes is cleared. The range combo boxes are
			// handled separately by clearNumRange.
			this.txtModemID1.Clear();
			this.txtModemID2.Clear();
			this.txtModemID3.Clear();
			this.txtModemID4.Clear();
			this.txtModemID5.Clear();
			this.txtModemID6.Clear();
			this.txtModemID7.Clear();
			this.txtModemID8.Clear();
			this.txtModemID9.Clear();
			this.txtModemID10.Clear();
			this.txtModemID11.Clear();
			this.txtModemID12.Clear();
			this.txtModemID13.Clear();
			this.txtModemID14.Clear();
			this.txtModemID15.Clear();
			this.txtModemID16.Clear();
			this.txtModemID17.Clear();
			this.txtModemID18.Clear();
			this.txtModemID19.Clear();
			this.txtModemID20.Clear();
			this.txtModemID21.Clear();
			this.txtModemID22.Clear();
			this.txtModemID23.Clear();
			this.txtModemID24.Clear();
			this.txtModemID25.Clear();
		}

		//! @fn private void clearNumRange()
		//! @brief 番号制限ComboBoxを初期化する.
		//! @return なし.*/
		private void clearNumRange()
		{
			// This removes all items, including item 0, which addNumRange never removes. Whoever
			// fills these boxes again must add item 0 back first, because the removal and refill
			// loops start at index 1.
			this.cmbNumRange1.Items.Clear();
			this.cmbNumRange2.Items.Clear();
			this.cmbNumRange3.Items.Clear();
			this.cmbNumRange4.Items.Clear();
			this.cmbNumRange5.Items.Clear();
			this.cmbNumRange6.Items.Clear();
			this.cmbNumRange7.Items.Clear();
			this.cmbNumRange8.Items.Clear();
			this.cmbNumRange9.Items.Clear();
			this.cmbNumRange10.Items.Clear();
			this.cmbNumRange11.Items.Clear();
			this.cmbNumRange12.Items.Clear();
			this.cmbNumRange13.Items.Clear();
			this.cmbNumRange14.Items.Clear();
			this.cmbNumRange15.Items.Clear();
			this.cmbNumRange16.Items.Clear();
			this.cmbNumRange17.Items.Clear();
			this.cmbNumRange18.Items.Clear();
			this.cmbNumRange19.Items.Clear();
			this.cmbNumRange20.Items.Clear();
			this.cmbNumRange21.Items.Clear();
			this.cmbNumRange22.Items.Clear();
			this.cmbNumRange23.Items.Clear();
			this.cmbNumRange24.Items.Clear();
			this.cmbNumRange25.Items.Clear();
		}

		//! @fn private void addNumRange(int num, int select)
		//! @brief 送受信先ModemID制限ComboBoxを有効/無効にする.
		//! @param num ComboBoxのタグ名(番号制限ComboBox1の場合は1).
		//! @param select ComboBoxのSelectedItems値.
		//! @return なし.*/
		private void addNumRange(int num, int select)
		{
			//! @brief 番号制限ComboBoxの配列.
			ComboBox[] myCmbAry = new ComboBox[25] { cmbNumRange1, cmbNumRange2, cmbNumRange3, cmbNumRange4,
												   cmbNumRange5, cmbNumRange6, cmbNumRange7, cmbNumRange8,
												   cmbNumRange9, cmbNumRange10, cmbNumRange11, cmbNumRange12,
												   cmbNumRange13, cmbNumRange14, cmbNumRange15, cmbNumRange16,
												   cmbNumRange17, cmbNumRange18, cmbNumRange19, cmbNumRange20,
												   cmbNumRange21, cmbNumRange22, cmbNumRange23, cmbNumRange24,
												   cmbNumRange25 };

			//! @brief 番号制限ComboBoxのタグ番号配列 ComboBoxのタグ名が1の場合はmyCmbofGroup[0]の要素に1が格納.
			ValueType[] myCmbofGroup = new ValueType[25] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15,
														   16, 17, 18, 19, 20, 21, 22, 23,24, 25 };

			// While this flag is true, every cmbNumRangeN handler returns at once. Adding,
			// removing and reselecting items below raises SelectedIndexChanged on the other combo
			// boxes, and without the flag those handlers would call back into this method. The
			// flag is cleared only at the end of the method.
			m_rangeFlg = true;

			// The combo-box index is shifted by one, so group entry 1 maps to case 0 and entry 5
			// to case 4. Entry 0 or anything past 5 falls to default and changes no list. Each
			// case covers the first 2, 4, 7, 13 or 25 combo boxes, and only a num inside that span
			// has any effect.
			switch ((cmbGroup.SelectedIndex - 1))
			{
				//1:1-2
				case 0:
					if (1 == num || 2 == num)
					{
						// Index 0 was chosen. Nothing is removed, but the previous choice is
						// returned to the other boxes of the group, unless it equals string 68.
						if (0 == select)
						{
							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 2, cmbGroup.SelectedIndex, myCmbAry, myCmbofGroup);
							}
						}
						else if (((myCmbAry[num - 1].SelectedItem as string) != m_select.getCmbText(num)))
						{
							string pickedText = myCmbAry[(num - 1)].Items[select].ToString();

							for (int i = 0; i < 2; i++)
							{
								if (i != (num - 1))
								{
									// The loop starts at 1, so item 0 of every box is never
									// removed. Only the first match is removed, which assumes each
									// text appears at most once per box.
									for (int j = 1; j < myCmbAry[i].Items.Count; j++)
									{
										if ((myCmbAry[i].Items[j].ToString() == pickedText))
										{
											myCmbAry[i].Items.RemoveAt(j);
											break;
										}
									}
								}
							}

							// Only a previous choice other than string 68 is handed back. When
							// string 68 was the previous value, only the removal above takes
							// effect.
							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								// The literal group number here equals cmbGroup.SelectedIndex for
								// this case, the same value passed in the index-0 branch above.
								addCmbItems(num, 2, 1, myCmbAry, myCmbofGroup);
							}
							else
							{
								//制限なしの時は何もしない
							}

						}//elseif((myCmbAry[num-1].SelectedItem != m_select.getCmbText(num)))
					}
					break;

				//2:1-4
				case 1:
					if (1 == num || 2 == num || 3 == num || 4 == num)
					{
						if (0 == select)
						{
							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 4, cmbGroup.SelectedIndex, myCmbAry, myCmbofGroup);
							}
						}
						else if (((myCmbAry[num - 1].SelectedItem as string) != m_select.getCmbText(num)))
						{
							string pickedText = myCmbAry[(num - 1)].Items[select].ToString();

							for (int i = 0; i < 4; i++)
							{
								if (i != (num - 1))
								{
									for (int j = 1; j < myCmbAry[i].Items.Count; j++)
									{
										if ((myCmbAry[i].Items[j].ToString() == pickedText))
										{
											myCmbAry[i].Items.RemoveAt(j);
											break;
										}
									}
								}
							}

							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 4, 2, myCmbAry, myCmbofGroup);
							}
							else
							{
								//制限なしの時は何もしない
							}
						}//elseif((myCmbAry[num-1].SelectedItem != m_select.getCmbText(num)))
					}
					break;

				//3:1-7
				case 2:
					if (1 == num || 2 == num || 3 == num || 4 == num || 5 == num || 6 == num || 7 == num)
					{
						if (0 == select)
						{
							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 7, cmbGroup.SelectedIndex, myCmbAry, myCmbofGroup);
							}
						}
						else if (((myCmbAry[num - 1].SelectedItem as string) != m_select.getCmbText(num)))
						{
							string pickedText = myCmbAry[(num - 1)].Items[select].ToString();

							for (int i = 0; i < 7; i++)
							{
								if (i != (num - 1))
								{
									for (int j = 1; j < myCmbAry[i].Items.Count; j++)
									{
										if ((myCmbAry[i].Items[j].ToString() == pickedText))
										{
											myCmbAry[i].Items.RemoveAt(j);
											break;
										}
									}
								}
							}

							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 7, 3, myCmbAry, myCmbofGroup);
							}
							else
							{
								//制限なしの時は何もしない
							}
						}//elseif((myCmbAry[num-1].SelectedItem != m_select.getCmbText(num)))
					}
					break;

				//4:1-13
				case 3:
					if (1 == num || 2 == num || 3 == num || 4 == num || 5 == num || 6 == num || 7 == num || 8 == num
						|| 9 == num || 10 == num || 11 == num || 12 == num || 13 == num)
					{
						if (0 == select)
						{
							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 13, cmbGroup.SelectedIndex, myCmbAry, myCmbofGroup);
							}
						}
						else if (((myCmbAry[num - 1].SelectedItem as string) != m_select.getCmbText(num)))
						{
							string pickedText = myCmbAry[(num - 1)].Items[select].ToString();

							for (int i = 0; i < 13; i++)
							{
								if (i != (num - 1))
								{
									for (int j = 1; j < myCmbAry[i].Items.Count; j++)
									{
										if ((myCmbAry[i].Items[j].ToString() == pickedText))
										{
											myCmbAry[i].Items.RemoveAt(j);
											break;
										}
									}
								}
							}

							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 13, 4, myCmbAry, myCmbofGroup);
							}
							else
							{
								//制限なしの時は何もしない
							}
						}//elseif((myCmbAry[num-1].SelectedItem != m_select.getCmbText(num)))
					}
					break;

				//5:1-25
				case 4:
					if (1 == num || 2 == num || 3 == num || 4 == num || 5 == num || 6 == num || 7 == num || 8 == num
						|| 9 == num || 10 == num || 11 == num || 12 == num || 13 == num || 14 == num || 15 == num
						|| 16 == num || 17 == num || 18 == num || 19 == num || 20 == num || 21 == num || 22 == num
						|| 23 == num || 24 == num || 25 == num)
					{
						if (0 == select)
						{
							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 25, cmbGroup.SelectedIndex, myCmbAry, myCmbofGroup);
							}
						}
						else if (((myCmbAry[num - 1].SelectedItem as string) != m_select.getCmbText(num)))
						{
							string pickedText = myCmbAry[(num - 1)].Items[select].ToString();

							for (int i = 0; i < 25; i++)
							{

								if (i != (num - 1))
								{
									for (int j = 1; j < myCmbAry[i].Items.Count; j++)
									{
										if ((myCmbAry[i].Items[j].ToString() == pickedText))
										{
											myCmbAry[i].Items.RemoveAt(j);
											break;
										}
									}
								}
							}
							if (m_st.getString(68) != m_select.getCmbText(num))
							{
								addCmbItems(num, 25, 5, myCmbAry, myCmbofGroup);
							}
							else
							{
								//制限なしの時は何もしない
							}
						}//elseif((myCmbAry[num-1].SelectedItem != m_select.getCmbText(num)))
					}
					break;

				default:
					break;
			}//switch (cmbGroup.SelectedIndex-1)
			// The sorted result list is reset after every change, so each addCmbItems call
			// rebuilds it from the current box contents only.
			m_sort.clearRetList();

			m_rangeFlg = false;
		}//private void addNumRange(int num, int select)

		//! @fn private void addCmbItems(int num, int max_num, int sort_grp, ComboBox[] myCmbAry, ValueType[] myCmbofGroup)
		//! @brief 送受信先ModemID制限ComboBoxを有効にする.
		//! @param num ComboBoxのタグ名(番号制限ComboBox1の場合は1).
		//! @param max_num チェックする配列の最高値.
		//! @param sort_grp クラスメソッドに渡すグループ番号.
		//! @param myCmbAry 番号制限ComboBoxの配列.
		//! @param myCmbofGroup 番号制限ComboBoxのタグ番号配列 ComboBoxのタグ名が1の場合はmyCmbofGroup[0]の要素に1が格納.
		//! @return なし.
		private void addCmbItems(int num, int max_num, int sort_grp, ComboBox[] myCmbAry, ValueType[] myCmbofGroup)
		{
			// First pass: every other box in the group gets the returned text appended at its end.
			// Then all its entries from index 1 up are fed into m_sort under that box's group
			// number, and m_sort.serchList is called.
			for (int i = 0; i < max_num; i++)
			{
				if (i != (num - 1))
				{
					// Each call grows every other box by one item. For example, a box holding item
					// 0 plus two entries has a count of 4 afterwards.
					myCmbAry[i].Items.Add(m_select.getCmbText(num));

					for (int j = 1; j < myCmbAry[i].Items.Count; j++)
					{
						m_sort.addList((int)myCmbofGroup[i], myCmbAry[i].Items[j].ToString());
					}

					//選択されていたデータ以外の出力
					m_sort.serchList(sort_grp, (int)myCmbofGroup[i]);
				}
			}//for( int i=0; i<max_num; i++  )

			//配列初期化
			m_sort.clearCmpList();

			// Each range list's selected text, saved before the refill below and put back after it.
			string[] selectedTexts = new string[25] { myCmbAry[0].SelectedItem as string, myCmbAry[1].SelectedItem as string, myCmbAry[2].SelectedItem as string, myCmbAry[3].SelectedItem as string,
													myCmbAry[4].SelectedItem as string, myCmbAry[5].SelectedItem as string, myCmbAry[6].SelectedItem as string, myCmbAry[7].SelectedItem as string,
													myCmbAry[8].SelectedItem as string, myCmbAry[9].SelectedItem as string, myCmbAry[10].SelectedItem as string, myCmbAry[11].SelectedItem as string,
													myCmbAry[12].SelectedItem as string, myCmbAry[13].SelectedItem as string, myCmbAry[14].SelectedItem as string, myCmbAry[15].SelectedItem as string,
													myCmbAry[16].SelectedItem as string, myCmbAry[17].SelectedItem as string, myCmbAry[18].SelectedItem as string, myCmbAry[19].SelectedItem as string,
													myCmbAry[20].SelectedItem as string, myCmbAry[21].SelectedItem as string, myCmbAry[22].SelectedItem as string, myCmbAry[23].SelectedItem as string, myCmbAry[24].SelectedItem as string};

			//各配列の表示中表示数を確認
			ValueType[] myCmbMaxNum = new ValueType[25] { myCmbAry[0].Items.Count, myCmbAry[1].Items.Count, myCmbAry[2].Items.Count, myCmbAry[3].Items.Count,
													myCmbAry[4].Items.Count, myCmbAry[5].Items.Count, myCmbAry[6].Items.Count, myCmbAry[7].Items.Count,
													myCmbAry[8].Items.Count, myCmbAry[9].Items.Count, myCmbAry[10].Items.Count, myCmbAry[11].Items.Count,
													myCmbAry[12].Items.Count, myCmbAry[13].Items.Count, myCmbAry[14].Items.Count, myCmbAry[15].Items.Count,
													myCmbAry[16].Items.Count, myCmbAry[17].Items.Count, myCmbAry[18].Items.Count, myCmbAry[19].Items.Count,
													myCmbAry[20].Items.Count, myCmbAry[21].Items.Count, myCmbAry[22].Items.Count, myCmbAry[23].Items.Count,
													myCmbAry[24].Items.Count };

			for (int i = 0; i < max_num; i++)
			{
				if (i != (num - 1))
				{
					//一旦ComboBoxが選択していたデータ以外を初期化する
					for (int j = 1; (int)myCmbMaxNum[i] > j; j++)
					{
						myCmbAry[i].Items.RemoveAt(1);
					}

					//本データを元に表示数を確認
					for (int j = 1; (int)myCmbMaxNum[i] > j; j++)
					{
						// Entries are refilled in the order m_sort returns for this group number.
						// Result index j-1 fills item j, because item 0 was kept.
						myCmbAry[i].Items.Add(m_sort.retListText((int)myCmbofGroup[i], (j - 1)));
					}

					// The selection is restored by text. If the saved text is no longer among the
					// items, WinForms leaves the selection unchanged instead of throwing.
					myCmbAry[i].SelectedItem = selectedTexts[i];
				}
			}//for( int i=0; i<max_num; i++ )

		}//private void addCmbItems(int num, int max_num, int sort_grp, ComboBox[] myCmbAry, ValueType[] myCmbofGroup)

		//! @fn private void cmbCCheck_SelectedIndexChanged(object sender, EventArgs e)
		//! @brief 通信チェックComboBoxが選択されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void cmbCCheck_SelectedIndexChanged(object sender, EventArgs e)
		{

			// Index 0 hides the start-code, offset, length and form controls, and any other index
			// shows them. Their contents are left as they are, so hidden values remain in the
			// controls.
			if (0 == cmbCCheck.SelectedIndex)
			{
				this.chkCStartCode.Visible = false;
				this.lblCOffset1.Visible = false;
				this.lblCOffset2.Visible = false;
				this.txtCOffset.Visible = false;
				this.lblCLength.Visible = false;
				this.txtCLength.Visible = false;
				this.lblCForm.Visible = false;
				this.cmbCForm.Visible = false;
			}
			else
			{
				this.chkCStartCode.Visible = true;
				this.lblCOffset1.Visible = true;
				this.lblCOffset2.Visible = true;
				this.txtCOffset.Visible = true;
				this.lblCLength.Visible = true;
				this.txtCLength.Visible = true;
				this.lblCForm.Visible = true;
				this.cmbCForm.Visible = true;
			}

		}//private void cmbCCheck_SelectedIndexChanged(object sender, EventArgs e)

		//! @fn private void Connect()
		//! @brief 通信を開始する処理を行う処理メソッド.
		//! @return なし.*/
		private void Connect()
		{
			//通信設定を取得
			m_app.CommunicationConfig = getCommunicateConfigConvert();

			// Pendding means the connect work was started in the background. The buttons disabled
			// below stay disabled here; BgWorkerConnectCompleted runs when that work finishes.
			if (AppResult.Pendding == m_app.Connect(new RunWorkerCompletedEventHandler(BgWorkerConnectCompleted)))
			{
				this.txtStateSetting.Text = m_st.getString(8);//通信開始
				this.txtStateSetting.BackColor = System.Drawing.Color.LightGoldenrodYellow;

				this.btnConnect.Enabled = false;
				this.btnConnectRead.Enabled = false;
				this.btnSetting.Enabled = false;
				this.btnFactoryShipment.Enabled = false;
				this.btnReturnSetting.Enabled = false;
				this.cmbSetTarget.Enabled = false;
				this.btnModbusRTU.Enabled = false;
				this.btnModbusASCII.Enabled = false;
				this.btnTransparent.Enabled = false;

				RfModem.Domain.Common.Nodeinfo sComNode = m_app.NodeinfoConfig;

				// Software versions 2.0 to 2.4 and an empty version string take the else branch.
				// There, the parity and data-bit item texts are replaced with strings 159 to 161
				// and 157 to 158. Any other version keeps the existing texts and only reassigns
				// the current indexes.
				if ((((("2.0" != sComNode.SoftwareVersion) && ("2.1" != sComNode.SoftwareVersion))
					&& (("2.2" != sComNode.SoftwareVersion) && ("2.3" != sComNode.SoftwareVersion)))
					&& (("2.4" != sComNode.SoftwareVersion) && ("" != sComNode.SoftwareVersion))))
				{
					this.cmbParity.SelectedIndex = this.cmbParity.SelectedIndex;
					this.cmbDataBit.SelectedIndex = this.cmbDataBit.SelectedIndex;
				}
				else
				{
					// Only the item texts change, not their order. getCommunicateConfigConvert
					// still maps parity index 0/1/2 to None/Odd/Even and data-bit index 0/1 to
					// 8/7.
					this.cmbParity.Items[0] = m_st.getString(159);
					this.cmbParity.Items[1] = m_st.getString(160);
					this.cmbParity.Items[2] = m_st.getString(161);
					this.cmbDataBit.Items[0] = m_st.getString(157);
					this.cmbDataBit.Items[1] = m_st.getString(158);
				}

			}
			else
			{
				this.txtStateSetting.Text = m_st.getString(9);//未通信
				this.txtStateSetting.BackColor = System.Drawing.Color.Gainsboro;

				//通信が開始できないとき、製品名の表示を削除する
				this.txtSoftwareName.Text = m_st.getString(0);//空文字
			}

		}//private void Connect()

		//! @fn private void btnConnect_Click(object sender, EventArgs e)
		//! @brief 通信開始ボタンが押されたときに発生するイベント処理メソッド.
		//! @param object sender 送信オブジェクト.
		//! @param EventArgs e イベント.
		//! @return なし.*/
		private void btnConnect_Click(object sender, EventArgs e)
		{
			Connect();
		}//private void btnConnect_Click(object sender, EventArgs e)

		#endregion //"EventHandler(Gui操作側)"

		//! @fn private Communication getCommunicateConfigConvert()
		//! @brief 送信元通信設定を返すメソッド.
		//! @return Communication型 通信設定.*/
		private RfModem.Domain.Common.Communication getCommunicateConfigConvert()
		{
			RfModem.Domain.Common.Communication comm = new RfModem.Domain.Common.Communication();

			//ボーレート
			switch (cmbBaudrate.SelectedIndex)
			{
				case 0:
					comm.BaudRate = 2400;
					break;
				case 1:
					comm.BaudRate = 4800;
					break;
				case 2:
					comm.BaudRate = 9600;
					break;
				case 3:
					comm.BaudRate = 19200;
					break;
				case 4:
					comm.BaudRate = 38400;
					break;
				case 5:
					comm.BaudRate = 57600;
					break;
				case 6:
					// Index 6 depends on the module type. Type 2 gets 76800; any other type gets
					// 115200, the same as index 7.
					if (2 == m_com.getModuleType())
					{
						comm.BaudRate = 76800;
					}
					else
					{
						comm.BaudRate = 115200;
					}
					break;
				case 7:
					comm.BaudRate = 115200;
					break;
				// An index outside 0..7, including -1 when nothing is selected, leaves BaudRate as
				// the Communication constructor set it. The same holds for every default branch
				// below.
				default:
					break;
			}	//switch(cmbBaudrate.SelectedIndex)

			//データ長
			// The list order is 8 bits first, then 7. Index 0 gives 8, not 7.
			switch (cmbDataBit.SelectedIndex)
			{
				case 0:
					comm.DataBits = 8;
					break;
				case 1:
					comm.DataBits = 7;
					break;
				default:

					break;
			}	//switch(cmbDataBit.SelectedIndex)

			//ストップビット
			// Only one and two stop bits are offered. Index 0 gives StopBits.One and index 1 gives
			// StopBits.Two.
			switch (cmbStopBit.SelectedIndex)
			{
				case 0:
					comm.StopBits = StopBits.One;
					break;
				case 1:
					comm.StopBits = StopBits.Two;
					break;
				default:
					break;
			}	//switch(cmbStopBit.SelectedIndex)

			//パリティ
			switch (cmbParity.SelectedIndex)
			{
				case 0:
					comm.Parity = Parity.None;
					break;
				case 1:
					comm.Parity = Parity.Odd;
					break;
				case 2:
					comm.Parity = Parity.Even;
					break;
				default:
					break;
			}	//switch(cmbParity.SelectedIndex)

			//インターフェースポート
			// The interface port number is the list index plus one: index 0 gives port 1, index 1
			// gives port 2.
			switch (cmbIntfPort.SelectedIndex)
			{
				case 0:
					comm.IntfPort = 1;
					break;
				case 1:
					comm.IntfPort = 2;
					break;
				default:
					break;
			}	//switch(cmbIntfPort.SelectedIndex)

			//フロー制御
			// Index 2 selects hardware RTS handshaking (Handshake.RequestToSend), and index 1
			// selects XOn/XOff. There is no combined RTS plus XOn/XOff entry.
			switch (cmbFlowCtrl.SelectedIndex)
			{
				case 0:
					comm.FlowControl = Handshake.None;
					break;
				case 1:
					comm.FlowControl = Handshake.XOnXOff;
					break;
				case 2:
					comm.FlowControl = Handshake.RequestToSend;
					break;
				default:
					break;
			}//switch(cmbFlowCtrl.SelectedIndex)

			return comm;
		}//private Communication getCommunicateConfigConvert()
	}
}
