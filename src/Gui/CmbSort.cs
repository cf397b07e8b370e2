/*
 * Matches strings supplied by a caller against five fixed option lists and collects the matching
 * options into numbered result slots. The constructor fills the five option lists with 2, 4, 7, 13
 * and 25 strings from a StringTable, and creates 25 empty compare lists and 25 empty result lists.
 * A caller pushes strings into compare slot n with addList, then calls serchList with a group and
 * the same n. That call appends every option of the group that equals an entry of compare list n
 * to result list n. retListText reads result entries back by slot and index, and clearCmpList and
 * clearRetList reset the two sets of slots between searches.
 */
using System;
using System.Collections;

namespace RFModem.Gui {
    /// <summary>
    /// All state lives in instance fields, so each instance has its own compare and result lists.
    /// Nothing here locks, so concurrent calls on one instance work on the same unguarded lists.
    /// </summary>
    class CmbSort {
        /// <summary>
        /// Supplies the text of every option, and is read only in the constructor, so the option
        /// lists hold whatever strings it returned at construction time.
        /// </summary>
        private StringTable m_st = null;
		//データリスト
		private ArrayList m_datListTwo;
		/// <summary>
		/// There is one option list per group, which serchList picks by its group argument: group 1
		/// reads m_datListTwo (2 entries), 2 reads m_datListFour (4), 3 reads m_datListSix (7), 4
		/// reads m_datListThirteen (13) and 5 reads m_datListTwentyfive (25). The constructor sets
		/// their contents and nothing changes them afterwards.
		/// </summary>
		private ArrayList m_datListFour;
		private ArrayList m_datListSix;
		private ArrayList m_datListThirteen;
		private ArrayList m_datListTwentyfive;

		//比較リスト
		private ArrayList m_cmpList1;
		/// <summary>
		/// Compare lists are addressed 1 to 25 by the num argument of addList and serchList.
		/// addList is the only method that fills them and clearCmpList the only one that empties
		/// them. serchList reads them without changing them.
		/// </summary>
		private ArrayList m_cmpList2;
		private ArrayList m_cmpList3;
		private ArrayList m_cmpList4;
		private ArrayList m_cmpList5;
		private ArrayList m_cmpList6;
		private ArrayList m_cmpList7;
		private ArrayList m_cmpList8;
		private ArrayList m_cmpList9;
		private ArrayList m_cmpList10;
		private ArrayList m_cmpList11;
		private ArrayList m_cmpList12;
		private ArrayList m_cmpList13;
		private ArrayList m_cmpList14;
		private ArrayList m_cmpList15;
		private ArrayList m_cmpList16;
		private ArrayList m_cmpList17;
		private ArrayList m_cmpList18;
		private ArrayList m_cmpList19;
		private ArrayList m_cmpList20;
		private ArrayList m_cmpList21;
		private ArrayList m_cmpList22;
		private ArrayList m_cmpList23;
		private ArrayList m_cmpList24;
		private ArrayList m_cmpList25;

		//結果保存用リスト
		private ArrayList m_retList1;
		/// <summary>
		/// Result slot n receives the matches found against compare slot n. serchList only ever
		/// appends to these lists and only clearRetList empties them, so matches from successive
		/// searches accumulate until that call.
		/// </summary>
		private ArrayList m_retList2;
		private ArrayList m_retList3;
		private ArrayList m_retList4;
		private ArrayList m_retList5;
		private ArrayList m_retList6;
		private ArrayList m_retList7;
		private ArrayList m_retList8;
		private ArrayList m_retList9;
		private ArrayList m_retList10;
		private ArrayList m_retList11;
		private ArrayList m_retList12;
		private ArrayList m_retList13;
		private ArrayList m_retList14;
		private ArrayList m_retList15;
		private ArrayList m_retList16;
		private ArrayList m_retList17;
		private ArrayList m_retList18;
		private ArrayList m_retList19;
		private ArrayList m_retList20;
		private ArrayList m_retList21;
		private ArrayList m_retList22;
		private ArrayList m_retList23;
		private ArrayList m_retList24;
		private ArrayList m_retList25;

		//コンストラクタ
		public CmbSort() {
            // Must be created before the option lists below, because every option string is read
            // through it.
            m_st = new StringTable();

			//比較リスト初期化
			m_cmpList1 = new ArrayList();
			// Every compare list exists from construction on, so addList, serchList and
			// clearCmpList can use any of them without null checks.
			m_cmpList2 = new ArrayList();
			m_cmpList3 = new ArrayList();
			m_cmpList4 = new ArrayList();
			m_cmpList5 = new ArrayList();
			m_cmpList6 = new ArrayList();
			m_cmpList7 = new ArrayList();
			m_cmpList8 = new ArrayList();
			m_cmpList9 = new ArrayList();
			m_cmpList10 = new ArrayList();
			m_cmpList11 = new ArrayList();
			m_cmpList12 = new ArrayList();
			m_cmpList13 = new ArrayList();
			m_cmpList14 = new ArrayList();
			m_cmpList15 = new ArrayList();
			m_cmpList16 = new ArrayList();
			m_cmpList17 = new ArrayList();
			m_cmpList18 = new ArrayList();
			m_cmpList19 = new ArrayList();
			m_cmpList20 = new ArrayList();
			m_cmpList21 = new ArrayList();
			m_cmpList22 = new ArrayList();
			m_cmpList23 = new ArrayList();
			m_cmpList24 = new ArrayList();
			m_cmpList25 = new ArrayList();

			//結果リスト初期化
			m_retList1 = new ArrayList();
			// Result lists start empty, so retListText on any slot fails for every index until
			// serchList has appended a match there.
			m_retList2 = new ArrayList();
			m_retList3 = new ArrayList();
			m_retList4 = new ArrayList();
			m_retList5 = new ArrayList();
			m_retList6 = new ArrayList();
			m_retList7 = new ArrayList();
			m_retList8 = new ArrayList();
			m_retList9 = new ArrayList();
			m_retList10 = new ArrayList();
			m_retList11 = new ArrayList();
			m_retList12 = new ArrayList();
			m_retList13 = new ArrayList();
			m_retList14 = new ArrayList();
			m_retList15 = new ArrayList();
			m_retList15 = new ArrayList();
			m_retList16 = new ArrayList();
			m_retList17 = new ArrayList();
			m_retList18 = new ArrayList();
			m_retList19 = new ArrayList();
			m_retList20 = new ArrayList();
			m_retList21 = new ArrayList();
			m_retList22 = new ArrayList();
			m_retList23 = new ArrayList();
			m_retList24 = new ArrayList();
			m_retList25 = new ArrayList();
			
			//データリスト初期化
			m_datListTwo = new ArrayList();
			// These are the group 1 options, and their order here is the order of the results.
			// serchList walks options in list order, so a result list follows this order, not the
			// order in which the strings were added with addList.
			m_datListTwo.Add(m_st.getString(StringTable.STR_ADD69));
			m_datListTwo.Add(m_st.getString(StringTable.STR_ADD70));
			m_datListFour = new ArrayList();
			// These are the group 2 options; with four entries, serchList group 2 has branches for
			// num 1 to 4 only.
			m_datListFour.Add(m_st.getString(StringTable.STR_ADD71));
			m_datListFour.Add(m_st.getString(StringTable.STR_ADD72));
			m_datListFour.Add(m_st.getString(StringTable.STR_ADD73));
			m_datListFour.Add(m_st.getString(StringTable.STR_ADD74));
			m_datListSix = new ArrayList();
			// Seven options are added here, STR_ADD75 through STR_ADD81, so serchList group 3 has
			// branches for num 1 to 7.
			m_datListSix.Add(m_st.getString(StringTable.STR_ADD75));
			m_datListSix.Add(m_st.getString(StringTable.STR_ADD76));
			m_datListSix.Add(m_st.getString(StringTable.STR_ADD77));
			m_datListSix.Add(m_st.getString(StringTable.STR_ADD78));
			m_datListSix.Add(m_st.getString(StringTable.STR_ADD79));
			m_datListSix.Add(m_st.getString(StringTable.STR_ADD80));
			m_datListSix.Add(m_st.getString(StringTable.STR_ADD81));
			m_datListThirteen = new ArrayList();
			// These are the group 4 options; with thirteen entries, serchList group 4 has branches
			// for num 1 to 13.
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD82));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD83));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD84));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD85));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD86));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD87));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD88));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD89));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD90));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD91));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD92));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD93));
			m_datListThirteen.Add(m_st.getString(StringTable.STR_ADD94));
			m_datListTwentyfive = new ArrayList();
			// These are the twenty-five group 5 options. Group 5 is the only group whose search
			// reads compare lists 14 to 25 and writes result lists 14 to 25.
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD95));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD96));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD97));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD98));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD99));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD100));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD101));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD102));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD103));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD104));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD105));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD106));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD107));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD108));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD109));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD110));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD111));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD112));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD113));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD114));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD115));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD116));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD117));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD118));
			m_datListTwentyfive.Add(m_st.getString(StringTable.STR_ADD119));
		}
		/// <summary>
		/// データをリストに入れる関数
		/// </summary>
		public void addList(int num, String str) {

			//検索に使用するデータ
			switch (num) {
				// Slot num selects compare list num. The string is appended as given, with no
				// check for null or repeats. A string added twice to the same slot makes serchList
				// append its matching option twice.
				case 1:
					m_cmpList1.Add(str);
					break;
				case 2:
					m_cmpList2.Add(str);
					break;
				case 3:
					m_cmpList3.Add(str);
					break;
				case 4:
					m_cmpList4.Add(str);
					break;
				case 5:
					m_cmpList5.Add(str);
					break;
				case 6:
					m_cmpList6.Add(str);
					break;
				case 7:
					m_cmpList7.Add(str);
					break;
				case 8:
					m_cmpList8.Add(str);
					break;
				case 9:
					m_cmpList9.Add(str);
					break;
				case 10:
					m_cmpList10.Add(str);
					break;
				case 11:
					m_cmpList11.Add(str);
					break;
				case 12:
					m_cmpList12.Add(str);
					break;
				case 13:
					m_cmpList13.Add(str);
					break;
				case 14:
					m_cmpList14.Add(str);
					break;
				case 15:
					m_cmpList15.Add(str);
					break;
				case 16:
					m_cmpList16.Add(str);
					break;
				case 17:
					m_cmpList17.Add(str);
					break;
				case 18:
					m_cmpList18.Add(str);
					break;
				case 19:
					m_cmpList19.Add(str);
					break;
				case 20:
					m_cmpList20.Add(str);
					break;
				case 21:
					m_cmpList21.Add(str);
					break;
				case 22:
					m_cmpList22.Add(str);
					break;
				case 23:
					m_cmpList23.Add(str);
					break;
				case 24:
					m_cmpList24.Add(str);
					break;
				case 25:
					m_cmpList25.Add(str);
					break;
				// A num outside 1 to 25 drops the string: no list changes and no exception is
				// raised.
				default:
					break;
			}
		}
		/// <summary>
		/// リストを検索するためのメソッド
		/// </summary>
		public void serchList(int group, int num) {
			// group picks the option list to scan, and num picks both the compare list read and
			// the result list written. Only num values up to the size of the group's option list
			// have a branch: 2, 4, 7, 13 or 25. Any other group, or a larger num, leaves every
			// list unchanged. For example, group 1 with num 3 loops over both options but enters
			// no branch.
			switch (group) {
				case 1:
					//文字のみ入力の場合の比較
					for (int i = 0; i < m_datListTwo.Count; i++) {
						// The num test sits inside the option loop, so each option in turn is
						// checked against the whole of compare list num. Example: with options [A,
						// B], m_cmpList1 = [B, A] and num 1, step i=0 matches A at j=1 and step
						// i=1 matches B at j=0, so m_retList1 becomes [A, B].
						if (1 == num) {
							for (int j = 0; j < m_cmpList1.Count; j++) {
								// The as cast gives null for an element that is not a string
								// instead of throwing.
								string option = m_datListTwo[i] as string;
								string entry = m_cmpList1[j] as string;
								// For strings, == compares values ordinally and is case-sensitive,
								// so an entry that differs only in case or whitespace matches
								// nothing. Compare entries that match no option leave no trace in
								// the results. An option that appears k times in the compare list
								// is appended k times.
								if (option == entry) {
									m_retList1.Add(m_datListTwo[i]);
								}
							}
						} else if (2 == num) {
							// This is the same scan against slot 2, and every branch below repeats
							// it with its own slot number. Running serchList twice without
							// clearRetList appends the same matches a second time.
							for (int j = 0; j < m_cmpList2.Count; j++) {
								string option = m_datListTwo[i] as string;
								string entry = m_cmpList2[j] as string;
								if (option == entry) {
									m_retList2.Add(m_datListTwo[i]);
								}
							}
						}


					}
					// Each case ends with a break, so one call scans exactly one group's option
					// list.
					break;
				case 2:
					//文字数4桁の場合の比較
					for (int i = 0; i < m_datListFour.Count; i++) {
						// Group 2 scans the four options of m_datListFour, so only num 1 to 4 can
						// produce results here.
						if (1 == num) {
							for (int j = 0; j < m_cmpList1.Count; j++) {
								string option = m_datListFour[i] as string;
								string entry = m_cmpList1[j] as string;
								if (option == entry) {
									m_retList1.Add(m_datListFour[i]);
								}
							}
						} else if (2 == num) {
							for (int j = 0; j < m_cmpList2.Count; j++) {
								string option = m_datListFour[i] as string;
								string entry = m_cmpList2[j] as string;
								if (option == entry) {
									m_retList2.Add(m_datListFour[i]);
								}
							}
						} else if (3 == num) {
							for (int j = 0; j < m_cmpList3.Count; j++) {
								string option = m_datListFour[i] as string;
								string entry = m_cmpList3[j] as string;
								if (option == entry) {
									m_retList3.Add(m_datListFour[i]);
								}
							}
						} else if (4 == num) {
							for (int j = 0; j < m_cmpList4.Count; j++) {
								string option = m_datListFour[i] as string;
								string entry = m_cmpList4[j] as string;
								if (option == entry) {
									m_retList4.Add(m_datListFour[i]);
								}
							}
						}


					}
					break;
				case 3:

					//文字数6字の場合の比較
					for (int i = 0; i < m_datListSix.Count; i++) {
						// Group 3 scans the seven options of m_datListSix. Slots 5 to 7 can be
						// filled here as well as by groups 4 and 5.
						if (1 == num) {
							for (int j = 0; j < m_cmpList1.Count; j++) {
								string option = m_datListSix[i] as string;
								string entry = m_cmpList1[j] as string;
								if (option == entry) {
									m_retList1.Add(m_datListSix[i]);
								}
							}
						} else if (2 == num) {
							for (int j = 0; j < m_cmpList2.Count; j++) {
								string option = m_datListSix[i] as string;
								string entry = m_cmpList2[j] as string;
								if (option == entry) {
									m_retList2.Add(m_datListSix[i]);
								}
							}
						} else if (3 == num) {
							for (int j = 0; j < m_cmpList3.Count; j++) {
								string option = m_datListSix[i] as string;
								string entry = m_cmpList3[j] as string;
								if (option == entry) {
									m_retList3.Add(m_datListSix[i]);
								}
							}
						} else if (4 == num) {
							for (int j = 0; j < m_cmpList4.Count; j++) {
								string option = m_datListSix[i] as string;
								string entry = m_cmpList4[j] as string;
								if (option == entry) {
									m_retList4.Add(m_datListSix[i]);
								}
							}
						} else if (5 == num) {
							for (int j = 0; j < m_cmpList5.Count; j++) {
								string option = m_datListSix[i] as string;
								string entry = m_cmpList5[j] as string;
								if (option == entry) {
									m_retList5.Add(m_datListSix[i]);
								}
							}
						} else if (6 == num) {
							for (int j = 0; j < m_cmpList6.Count; j++) {
								string option = m_datListSix[i] as string;
								string entry = m_cmpList6[j] as string;
								if (option == entry) {
									m_retList6.Add(m_datListSix[i]);
								}
							}
						} else if (7 == num) {
							for (int j = 0; j < m_cmpList7.Count; j++) {
								string option = m_datListSix[i] as string;
								string entry = m_cmpList7[j] as string;
								if (option == entry) {
									m_retList7.Add(m_datListSix[i]);
								}
							}
						}
					}

					break;
				case 4:
					//文字数13字の場合の比較
					for (int i = 0; i < m_datListThirteen.Count; i++) {
						// Group 4 scans the thirteen options of m_datListThirteen with num 1 to
						// 13. Slots 8 to 13 can be written only by this group and group 5.
						if (1 == num) {
							for (int j = 0; j < m_cmpList1.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList1[j] as string;
								if (option == entry) {
									m_retList1.Add(m_datListThirteen[i]);
								}
							}
						} else if (2 == num) {
							for (int j = 0; j < m_cmpList2.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList2[j] as string;
								if (option == entry) {
									m_retList2.Add(m_datListThirteen[i]);
								}
							}
						} else if (3 == num) {
							for (int j = 0; j < m_cmpList3.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList3[j] as string;
								if (option == entry) {
									m_retList3.Add(m_datListThirteen[i]);
								}
							}
						} else if (4 == num) {
							for (int j = 0; j < m_cmpList4.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList4[j] as string;
								if (option == entry) {
									m_retList4.Add(m_datListThirteen[i]);
								}
							}
						} else if (5 == num) {
							for (int j = 0; j < m_cmpList5.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList5[j] as string;
								if (option == entry) {
									m_retList5.Add(m_datListThirteen[i]);
								}
							}
						} else if (6 == num) {
							for (int j = 0; j < m_cmpList6.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList6[j] as string;
								if (option == entry) {
									m_retList6.Add(m_datListThirteen[i]);
								}
							}
						} else if (7 == num) {
							for (int j = 0; j < m_cmpList7.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList7[j] as string;
								if (option == entry) {
									m_retList7.Add(m_datListThirteen[i]);
								}
							}
						} else if (8 == num) {
							for (int j = 0; j < m_cmpList8.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList8[j] as string;
								if (option == entry) {
									m_retList8.Add(m_datListThirteen[i]);
								}
							}

						} else if (9 == num) {
							for (int j = 0; j < m_cmpList9.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList9[j] as string;
								if (option == entry) {
									m_retList9.Add(m_datListThirteen[i]);
								}
							}
						} else if (10 == num) {
							for (int j = 0; j < m_cmpList10.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList10[j] as string;
								if (option == entry) {
									m_retList10.Add(m_datListThirteen[i]);
								}
							}

						} else if (11 == num) {
							for (int j = 0; j < m_cmpList11.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList11[j] as string;
								if (option == entry) {
									m_retList11.Add(m_datListThirteen[i]);
								}
							}

						} else if (12 == num) {
							for (int j = 0; j < m_cmpList12.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList12[j] as string;
								if (option == entry) {
									m_retList12.Add(m_datListThirteen[i]);
								}
							}

						} else if (13 == num) {
							for (int j = 0; j < m_cmpList13.Count; j++) {
								string option = m_datListThirteen[i] as string;
								string entry = m_cmpList13[j] as string;
								if (option == entry) {
									m_retList13.Add(m_datListThirteen[i]);
								}
							}

						}
					}

					break;
				case 5:
					//文字数25字の場合の比較
					for (int i = 0; i < m_datListTwentyfive.Count; i++) {
						// Group 5 scans all twenty-five options. For example, num 20 compares each
						// option with every entry of m_cmpList20 and appends each match to
						// m_retList20.
						if (1 == num) {
							for (int j = 0; j < m_cmpList1.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList1[j] as string;
								if (option == entry) {
									m_retList1.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (2 == num) {
							for (int j = 0; j < m_cmpList2.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList2[j] as string;
								if (option == entry) {
									m_retList2.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (3 == num) {
							for (int j = 0; j < m_cmpList3.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList3[j] as string;
								if (option == entry) {
									m_retList3.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (4 == num) {
							for (int j = 0; j < m_cmpList4.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList4[j] as string;
								if (option == entry) {
									m_retList4.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (5 == num) {
							for (int j = 0; j < m_cmpList5.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList5[j] as string;
								if (option == entry) {
									m_retList5.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (6 == num) {
							for (int j = 0; j < m_cmpList6.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList6[j] as string;
								if (option == entry) {
									m_retList6.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (7 == num) {
							for (int j = 0; j < m_cmpList7.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList7[j] as string;
								if (option == entry) {
									m_retList7.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (8 == num) {
							for (int j = 0; j < m_cmpList8.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList8[j] as string;
								if (option == entry) {
									m_retList8.Add(m_datListTwentyfive[i]);
								}
							}

						} else if (9 == num) {
							for (int j = 0; j < m_cmpList9.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList9[j] as string;
								if (option == entry) {
									m_retList9.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (10 == num) {
							for (int j = 0; j < m_cmpList10.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList10[j] as string;
								if (option == entry) {
									m_retList10.Add(m_datListTwentyfive[i]);
								}
							}

						} else if (11 == num) {
							for (int j = 0; j < m_cmpList11.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList11[j] as string;
								if (option == entry) {
									m_retList11.Add(m_datListTwentyfive[i]);
								}
							}

						} else if (12 == num) {
							for (int j = 0; j < m_cmpList12.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList12[j] as string;
								if (option == entry) {
									m_retList12.Add(m_datListTwentyfive[i]);
								}
							}

						} else if (13 == num) {
							for (int j = 0; j < m_cmpList13.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList13[j] as string;
								if (option == entry) {
									m_retList13.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (14 == num) {
							for (int j = 0; j < m_cmpList14.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList14[j] as string;
								if (option == entry) {
									m_retList14.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (15 == num) {
							for (int j = 0; j < m_cmpList15.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList15[j] as string;
								if (option == entry) {
									m_retList15.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (16 == num) {
							for (int j = 0; j < m_cmpList16.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList16[j] as string;
								if (option == entry) {
									m_retList16.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (17 == num) {
							for (int j = 0; j < m_cmpList17.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList17[j] as string;
								if (option == entry) {
									m_retList17.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (18 == num) {
							for (int j = 0; j < m_cmpList18.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList18[j] as string;
								if (option == entry) {
									m_retList18.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (19 == num) {
							for (int j = 0; j < m_cmpList19.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList19[j] as string;
								if (option == entry) {
									m_retList19.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (20 == num) {
							for (int j = 0; j < m_cmpList20.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList20[j] as string;
								if (option == entry) {
									m_retList20.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (21 == num) {
							for (int j = 0; j < m_cmpList21.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList21[j] as string;
								if (option == entry) {
									m_retList21.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (22 == num) {
							for (int j = 0; j < m_cmpList22.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList22[j] as string;
								if (option == entry) {
									m_retList22.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (23 == num) {
							for (int j = 0; j < m_cmpList23.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList23[j] as string;
								if (option == entry) {
									m_retList23.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (24 == num) {
							for (int j = 0; j < m_cmpList24.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList24[j] as string;
								if (option == entry) {
									m_retList24.Add(m_datListTwentyfive[i]);
								}
							}
						} else if (25 == num) {
							for (int j = 0; j < m_cmpList25.Count; j++) {
								string option = m_datListTwentyfive[i] as string;
								string entry = m_cmpList25[j] as string;
								if (option == entry) {
									m_retList25.Add(m_datListTwentyfive[i]);
								}
							}
						}

					}

					break;
				// An unknown group returns without scanning, so result lists keep their previous
				// contents.
				default:
					break;
			}
		}
		/// <summary>
		/// cmpリストをクリアする
		/// </summary>
		public void clearCmpList() {
			// Only compare slots are emptied; result lists keep earlier matches, so clearRetList
			// is also needed before a new search if old matches must not remain.
			m_cmpList1.Clear();
			m_cmpList2.Clear();
			m_cmpList3.Clear();
			m_cmpList4.Clear();
			m_cmpList5.Clear();
			m_cmpList6.Clear();
			m_cmpList7.Clear();
			m_cmpList8.Clear();
			m_cmpList9.Clear();
			m_cmpList10.Clear();
			m_cmpList11.Clear();
			m_cmpList12.Clear();
			m_cmpList13.Clear();
			m_cmpList14.Clear();
			m_cmpList15.Clear();
			m_cmpList16.Clear();
			m_cmpList17.Clear();
			m_cmpList18.Clear();
			m_cmpList19.Clear();
			m_cmpList20.Clear();
			m_cmpList21.Clear();
			m_cmpList22.Clear();
			m_cmpList23.Clear();
			m_cmpList24.Clear();
			m_cmpList25.Clear();
		}
		/// <summary>
		/// retリストをクリアする
		/// </summary>
		public void clearRetList() {
			// Every result slot is emptied while the compare lists stay as they are, so calling
			// serchList again with the same arguments rebuilds the same matches.
			m_retList1.Clear();
			m_retList2.Clear();
			m_retList3.Clear();
			m_retList4.Clear();
			m_retList5.Clear();
			m_retList6.Clear();
			m_retList7.Clear();
			m_retList8.Clear();
			m_retList9.Clear();
			m_retList10.Clear();
			m_retList11.Clear();
			m_retList12.Clear();
			m_retList13.Clear();
			m_retList14.Clear();
			m_retList15.Clear();
			m_retList16.Clear();
			m_retList17.Clear();
			m_retList18.Clear();
			m_retList19.Clear();
			m_retList20.Clear();
			m_retList21.Clear();
			m_retList22.Clear();
			m_retList23.Clear();
			m_retList24.Clear();
			m_retList25.Clear();
		}

		/// <summary>
		/// リストの要素を返す
		/// </summary>
		public String retListText(int num, int idx) {
			// str keeps this initial value when num falls outside 1 to 25, so an unknown slot
			// returns it without reading any list.
			String str = "";
			// num selects the result slot in the same 1 to 25 numbering used by addList and
			// serchList.
			switch (num) {
			case 1:
				// idx must lie between 0 and the slot's count minus one; otherwise the ArrayList
				// indexer throws ArgumentOutOfRangeException. This includes reading index 0 of a
				// slot that serchList has not yet filled, or one emptied by clearRetList.
				str = m_retList1[idx] as string;
				break;
			case 2:
				str = m_retList2[idx] as string;
				break;
			case 3:
				str = m_retList3[idx] as string;
				break;
			case 4:
				str = m_retList4[idx] as string;
				break;
			case 5:
				str = m_retList5[idx] as string;
				break;
			case 6:
				str = m_retList6[idx] as string;
				break;
			case 7:
				str = m_retList7[idx] as string;
				break;
			case 8:
				str = m_retList8[idx] as string;
				break;
			case 9:
				str = m_retList9[idx] as string;
				break;
			case 10:
				str = m_retList10[idx] as string;
				break;
			case 11:
				str = m_retList11[idx] as string;
				break;
			case 12:
				str = m_retList12[idx] as string;
				break;
			case 13:
				str = m_retList13[idx] as string;
				break;
			case 14:
				str = m_retList14[idx] as string;
				break;
			case 15:
				str = m_retList15[idx] as string;
				break;
			case 16:
				str = m_retList16[idx] as string;
				break;
			case 17:
				str = m_retList17[idx] as string;
				break;
			case 18:
				str = m_retList18[idx] as string;
				break;
			case 19:
				str = m_retList19[idx] as string;
				break;
			case 20:
				str = m_retList20[idx] as string;
				break;
			case 21:
				str = m_retList21[idx] as string;
				break;
			case 22:
				str = m_retList22[idx] as string;
				break;
			case 23:
				str = m_retList23[idx] as string;
				break;
			case 24:
				str = m_retList24[idx] as string;
				break;
			case 25:
				str = m_retList25[idx] as string;
				break;
			// This branch covers any num outside the 25 slots; it changes nothing and throws
			// nothing.
			default:
				break;
			}
			// The value returned is either the stored option text, null if the stored element is
			// not a string (because of the as cast), or the initial value for an unknown slot.
			return str;
		}
    }
}
