/*
 * Keeps the GUI selection state for 25 numbered slots, plus 99 unit strings, a bind type and a
 * group index. Each slot has a selected index, a combo text, an ID string and a list of strings.
 * Callers address slots by 1-based number through getCmbText/setCmbText, getModemID/setModemID and
 * setNowList. Numbers outside 1..25 are ignored by the setters and give "" from the getters.
 * getStrRange turns a mask type and key byte into a display string from a StringTable, and
 * getRangeConvert turns such a string and a group number (1 for Num256G up to 5 for Num25G) back
 * into the key, so the two round-trip. Lists only grow through setNowList, so clearNowList must
 * run before a list is refilled.
 */
using System.Collections;
using System.Xml.Serialization;
using BindingIdMaskType = RfModem.Domain.Common.BindingIdMaskType;

namespace RFModem.Gui
{
    /// <summary>
    /// The attribute names the root element "NumRange" when the class is written with
    /// XmlSerializer. XmlSerializer handles only public fields and public read/write properties, so
    /// the 25 public ArrayList fields are the only state that takes part. The get/set pairs are
    /// methods, not properties, and the private fields behind them are not written. The public
    /// parameterless constructor is what lets XmlSerializer create instances.
    /// </summary>
    [XmlRootAttribute(ElementName = "NumRange")]
    public class NumRange
    {
        /// <summary>
        /// Source of every display string here. The constructor reads entry 68 from it for the
        /// default combo text. getStrRange and getRangeConvert both look up entries 69 to 119
        /// through it, so changing what it returns changes both directions of the range mapping
        /// together.
        /// </summary>
        private StringTable m_st;

        /// <summary>
        /// Starts at 1 from the constructor, while the group index starts at 0. Nothing in this
        /// class checks its range or reads it apart from getBindType.
        /// </summary>
        private int m_selectBindType;
        /// <summary>
        /// Only getGroupIdx reads this field. getRangeConvert takes its group as a parameter and
        /// does not consult this field, so a caller who wants the stored group there must pass
        /// getGroupIdx() explicitly.
        /// </summary>
        private int m_selectGroup;
        /// <summary>
        /// Per-slot selected indexes, zero after construction, reached only through the matching
        /// getSelectIdxN/setSelectIdxN pair. No bounds check is applied, so any int a caller stores
        /// comes back unchanged.
        /// </summary>
        private int m_selectIdx1, m_selectIdx2, m_selectIdx3, m_selectIdx4, m_selectIdx5;
        private int m_selectIdx6, m_selectIdx7, m_selectIdx8, m_selectIdx9, m_selectIdx10;
        private int m_selectIdx11, m_selectIdx12, m_selectIdx13, m_selectIdx14, m_selectIdx15;
        private int m_selectIdx16, m_selectIdx17, m_selectIdx18, m_selectIdx19, m_selectIdx20;
        private int m_selectIdx21, m_selectIdx22, m_selectIdx23, m_selectIdx24, m_selectIdx25;
        /// <summary>
        /// Per-slot combo texts, all set to string entry 68 by the constructor and reached by slot
        /// number through getCmbText and setCmbText.
        /// </summary>
        private string m_preText1, m_preText2, m_preText3, m_preText4, m_preText5;
        private string m_preText6, m_preText7, m_preText8, m_preText9, m_preText10;
        private string m_preText11, m_preText12, m_preText13, m_preText14, m_preText15;
        private string m_preText16, m_preText17, m_preText18, m_preText19, m_preText20;
        private string m_preText21, m_preText22, m_preText23, m_preText24, m_preText25;
        /// <summary>
        /// Per-slot ID strings, starting as "". getModemID also returns "" for a number outside
        /// 1..25, so an unset slot and an invalid number look the same to a caller.
        /// </summary>
        private string m_modemID1, m_modemID2, m_modemID3, m_modemID4, m_modemID5;
        private string m_modemID6, m_modemID7, m_modemID8, m_modemID9, m_modemID10;
        private string m_modemID11, m_modemID12, m_modemID13, m_modemID14, m_modemID15;
        private string m_modemID16, m_modemID17, m_modemID18, m_modemID19, m_modemID20;
        private string m_modemID21, m_modemID22, m_modemID23, m_modemID24, m_modemID25;
        /// <summary>
        /// Ninety-nine unit strings numbered with two digits from 01 to 99. Unlike the other string
        /// groups, the constructor does not assign them, so each stays null until its setUnitNN
        /// method is called.
        /// </summary>
        private string m_selectUnit01, m_selectUnit02, m_selectUnit03, m_selectUnit04, m_selectUnit05;
        private string m_selectUnit06, m_selectUnit07, m_selectUnit08, m_selectUnit09, m_selectUnit10;
        private string m_selectUnit11, m_selectUnit12, m_selectUnit13, m_selectUnit14, m_selectUnit15;
        private string m_selectUnit16, m_selectUnit17, m_selectUnit18, m_selectUnit19, m_selectUnit20;
        private string m_selectUnit21, m_selectUnit22, m_selectUnit23, m_selectUnit24, m_selectUnit25;
        private string m_selectUnit26, m_selectUnit27, m_selectUnit28, m_selectUnit29, m_selectUnit30;
        private string m_selectUnit31, m_selectUnit32, m_selectUnit33, m_selectUnit34, m_selectUnit35;
        private string m_selectUnit36, m_selectUnit37, m_selectUnit38, m_selectUnit39, m_selectUnit40;
        private string m_selectUnit41, m_selectUnit42, m_selectUnit43, m_selectUnit44, m_selectUnit45;
        private string m_selectUnit46, m_selectUnit47, m_selectUnit48, m_selectUnit49, m_selectUnit50;
        private string m_selectUnit51, m_selectUnit52, m_selectUnit53, m_selectUnit54, m_selectUnit55;
        private string m_selectUnit56, m_selectUnit57, m_selectUnit58, m_selectUnit59, m_selectUnit60;
        private string m_selectUnit61, m_selectUnit62, m_selectUnit63, m_selectUnit64, m_selectUnit65;
        private string m_selectUnit66, m_selectUnit67, m_selectUnit68, m_selectUnit69, m_selectUnit70;
        private string m_selectUnit71, m_selectUnit72, m_selectUnit73, m_selectUnit74, m_selectUnit75;
        private string m_selectUnit76, m_selectUnit77, m_selectUnit78, m_selectUnit79, m_selectUnit80;
        private string m_selectUnit81, m_selectUnit82, m_selectUnit83, m_selectUnit84, m_selectUnit85;
        private string m_selectUnit86, m_selectUnit87, m_selectUnit88, m_selectUnit89, m_selectUnit90;
        private string m_selectUnit91, m_selectUnit92, m_selectUnit93, m_selectUnit94, m_selectUnit95;
        private string m_selectUnit96, m_selectUnit97, m_selectUnit98, m_selectUnit99;

        /// <summary>
        /// One list per slot, filled by setNowList and emptied by clearNowList. The fields are
        /// public, so callers can also read or change them directly. ArrayList stores object, so
        /// readers must cast the string entries back.
        /// </summary>
        public ArrayList m_nowList1;
        public ArrayList m_nowList2;
        public ArrayList m_nowList3;
        public ArrayList m_nowList4;
        public ArrayList m_nowList5;
        public ArrayList m_nowList6;
        public ArrayList m_nowList7;
        public ArrayList m_nowList8;
        public ArrayList m_nowList9;
        public ArrayList m_nowList10;
        public ArrayList m_nowList11;
        public ArrayList m_nowList12;
        public ArrayList m_nowList13;
        public ArrayList m_nowList14;
        public ArrayList m_nowList15;
        public ArrayList m_nowList16;
        public ArrayList m_nowList17;
        public ArrayList m_nowList18;
        public ArrayList m_nowList19;
        public ArrayList m_nowList20;
        public ArrayList m_nowList21;
        public ArrayList m_nowList22;
        public ArrayList m_nowList23;
        public ArrayList m_nowList24;
        public ArrayList m_nowList25;

        /// <summary>
        /// Puts every slot into its default state: index 0, ID "", a new empty list and the combo
        /// text from entry 68. It also sets bind type 1 and group 0. The 99 unit fields are left
        /// null.
        /// </summary>
        public NumRange()
        {
            m_selectBindType = 1;
            m_selectGroup = 0;
            m_selectIdx1 = 0;
            m_selectIdx2 = 0;
            m_selectIdx3 = 0;
            m_selectIdx4 = 0;
            m_selectIdx5 = 0;
            m_selectIdx6 = 0;
            m_selectIdx7 = 0;
            m_selectIdx8 = 0;
            m_selectIdx9 = 0;
            m_selectIdx10 = 0;
            m_selectIdx11 = 0;
            m_selectIdx12 = 0;
            m_selectIdx13 = 0;
            m_selectIdx14 = 0;
            m_selectIdx15 = 0;
            m_selectIdx16 = 0;
            m_selectIdx17 = 0;
            m_selectIdx18 = 0;
            m_selectIdx19 = 0;
            m_selectIdx20 = 0;
            m_selectIdx21 = 0;
            m_selectIdx22 = 0;
            m_selectIdx23 = 0;
            m_selectIdx24 = 0;
            m_selectIdx25 = 0;
            // Starting the IDs at "" rather than null means getModemID only yields null if a
            // caller stores null through setModemID.
            m_modemID1 = "";
            m_modemID2 = "";
            m_modemID3 = "";
            m_modemID4 = "";
            m_modemID5 = "";
            m_modemID6 = "";
            m_modemID7 = "";
            m_modemID8 = "";
            m_modemID9 = "";
            m_modemID10 = "";
            m_modemID11 = "";
            m_modemID12 = "";
            m_modemID13 = "";
            m_modemID14 = "";
            m_modemID15 = "";
            m_modemID16 = "";
            m_modemID17 = "";
            m_modemID18 = "";
            m_modemID19 = "";
            m_modemID20 = "";
            m_modemID21 = "";
            m_modemID22 = "";
            m_modemID23 = "";
            m_modemID24 = "";
            m_modemID25 = "";
            // The table has to exist before the combo-text assignments below read entry 68 from
            // it. Moving this line after them would throw a NullReferenceException on the first
            // assignment.
            m_st = new StringTable();
            // Creating every list here lets setNowList and clearNowList call Add and Clear without
            // null checks.
            m_nowList1 = new ArrayList();
            m_nowList2 = new ArrayList();
            m_nowList3 = new ArrayList();
            m_nowList4 = new ArrayList();
            m_nowList5 = new ArrayList();
            m_nowList6 = new ArrayList();
            m_nowList7 = new ArrayList();
            m_nowList8 = new ArrayList();
            m_nowList9 = new ArrayList();
            m_nowList10 = new ArrayList();
            m_nowList11 = new ArrayList();
            m_nowList12 = new ArrayList();
            m_nowList13 = new ArrayList();
            m_nowList14 = new ArrayList();
            m_nowList15 = new ArrayList();
            m_nowList16 = new ArrayList();
            m_nowList17 = new ArrayList();
            m_nowList18 = new ArrayList();
            m_nowList19 = new ArrayList();
            m_nowList20 = new ArrayList();
            m_nowList21 = new ArrayList();
            m_nowList22 = new ArrayList();
            m_nowList23 = new ArrayList();
            m_nowList24 = new ArrayList();
            m_nowList25 = new ArrayList();
            // All 25 slots begin with the same string. Each slot is its own field and strings are
            // immutable, so replacing one slot with setCmbText leaves the other 24 as they were.
            m_preText1 = m_st.getString(68);
            m_preText2 = m_st.getString(68);
            m_preText3 = m_st.getString(68);
            m_preText4 = m_st.getString(68);
            m_preText5 = m_st.getString(68);
            m_preText6 = m_st.getString(68);
            m_preText7 = m_st.getString(68);
            m_preText8 = m_st.getString(68);
            m_preText9 = m_st.getString(68);
            m_preText10 = m_st.getString(68);
            m_preText11 = m_st.getString(68);
            m_preText12 = m_st.getString(68);
            m_preText13 = m_st.getString(68);
            m_preText14 = m_st.getString(68);
            m_preText15 = m_st.getString(68);
            m_preText16 = m_st.getString(68);
            m_preText17 = m_st.getString(68);
            m_preText18 = m_st.getString(68);
            m_preText19 = m_st.getString(68);
            m_preText20 = m_st.getString(68);
            m_preText21 = m_st.getString(68);
            m_preText22 = m_st.getString(68);
            m_preText23 = m_st.getString(68);
            m_preText24 = m_st.getString(68);
            m_preText25 = m_st.getString(68);
        }

        /// <summary>
        /// Plain accessors with no validation; each returns exactly what the matching setter last
        /// stored, or the constructor default.
        /// </summary>
        public int getBindType() { return m_selectBindType; }
        public int getGroupIdx() { return m_selectGroup; }
        /// <summary>
        /// One getter per slot. Adding a slot means adding a field, a getter, a setter, a
        /// constructor default and a branch in every numbered method below, including the list
        /// field and its case in setNowList and clearNowList.
        /// </summary>
        public int getSelectIdx1() { return m_selectIdx1; }
        public int getSelectIdx2() { return m_selectIdx2; }
        public int getSelectIdx3() { return m_selectIdx3; }
        public int getSelectIdx4() { return m_selectIdx4; }
        public int getSelectIdx5() { return m_selectIdx5; }
        public int getSelectIdx6() { return m_selectIdx6; }
        public int getSelectIdx7() { return m_selectIdx7; }
        public int getSelectIdx8() { return m_selectIdx8; }
        public int getSelectIdx9() { return m_selectIdx9; }
        public int getSelectIdx10() { return m_selectIdx10; }
        public int getSelectIdx11() { return m_selectIdx11; }
        public int getSelectIdx12() { return m_selectIdx12; }
        public int getSelectIdx13() { return m_selectIdx13; }
        public int getSelectIdx14() { return m_selectIdx14; }
        public int getSelectIdx15() { return m_selectIdx15; }
        public int getSelectIdx16() { return m_selectIdx16; }
        public int getSelectIdx17() { return m_selectIdx17; }
        public int getSelectIdx18() { return m_selectIdx18; }
        public int getSelectIdx19() { return m_selectIdx19; }
        public int getSelectIdx20() { return m_selectIdx20; }
        public int getSelectIdx21() { return m_selectIdx21; }
        public int getSelectIdx22() { return m_selectIdx22; }
        public int getSelectIdx23() { return m_selectIdx23; }
        public int getSelectIdx24() { return m_selectIdx24; }
        public int getSelectIdx25() { return m_selectIdx25; }

        /// <summary>
        /// Returns null for any unit whose setter has never been called, since the constructor does
        /// not initialise these fields.
        /// </summary>
        public string getUnit01() { return m_selectUnit01; }
        public string getUnit02() { return m_selectUnit02; }
        public string getUnit03() { return m_selectUnit03; }
        public string getUnit04() { return m_selectUnit04; }
        public string getUnit05() { return m_selectUnit05; }
        public string getUnit06() { return m_selectUnit06; }
        public string getUnit07() { return m_selectUnit07; }
        public string getUnit08() { return m_selectUnit08; }
        public string getUnit09() { return m_selectUnit09; }
        public string getUnit10() { return m_selectUnit10; }
        public string getUnit11() { return m_selectUnit11; }
        public string getUnit12() { return m_selectUnit12; }
        public string getUnit13() { return m_selectUnit13; }
        public string getUnit14() { return m_selectUnit14; }
        public string getUnit15() { return m_selectUnit15; }
        public string getUnit16() { return m_selectUnit16; }
        public string getUnit17() { return m_selectUnit17; }
        public string getUnit18() { return m_selectUnit18; }
        public string getUnit19() { return m_selectUnit19; }
        public string getUnit20() { return m_selectUnit20; }
        public string getUnit21() { return m_selectUnit21; }
        public string getUnit22() { return m_selectUnit22; }
        public string getUnit23() { return m_selectUnit23; }
        public string getUnit24() { return m_selectUnit24; }
        public string getUnit25() { return m_selectUnit25; }
        public string getUnit26() { return m_selectUnit26; }
        public string getUnit27() { return m_selectUnit27; }
        public string getUnit28() { return m_selectUnit28; }
        public string getUnit29() { return m_selectUnit29; }
        public string getUnit30() { return m_selectUnit30; }
        public string getUnit31() { return m_selectUnit31; }
        public string getUnit32() { return m_selectUnit32; }
        public string getUnit33() { return m_selectUnit33; }
        public string getUnit34() { return m_selectUnit34; }
        public string getUnit35() { return m_selectUnit35; }
        public string getUnit36() { return m_selectUnit36; }
        public string getUnit37() { return m_selectUnit37; }
        public string getUnit38() { return m_selectUnit38; }
        public string getUnit39() { return m_selectUnit39; }
        public string getUnit40() { return m_selectUnit40; }
        public string getUnit41() { return m_selectUnit41; }
        public string getUnit42() { return m_selectUnit42; }
        public string getUnit43() { return m_selectUnit43; }
        public string getUnit44() { return m_selectUnit44; }
        public string getUnit45() { return m_selectUnit45; }
        public string getUnit46() { return m_selectUnit46; }
        public string getUnit47() { return m_selectUnit47; }
        public string getUnit48() { return m_selectUnit48; }
        public string getUnit49() { return m_selectUnit49; }
        public string getUnit50() { return m_selectUnit50; }
        public string getUnit51() { return m_selectUnit51; }
        public string getUnit52() { return m_selectUnit52; }
        public string getUnit53() { return m_selectUnit53; }
        public string getUnit54() { return m_selectUnit54; }
        public string getUnit55() { return m_selectUnit55; }
        public string getUnit56() { return m_selectUnit56; }
        public string getUnit57() { return m_selectUnit57; }
        public string getUnit58() { return m_selectUnit58; }
        public string getUnit59() { return m_selectUnit59; }
        public string getUnit60() { return m_selectUnit60; }
        public string getUnit61() { return m_selectUnit61; }
        public string getUnit62() { return m_selectUnit62; }
        public string getUnit63() { return m_selectUnit63; }
        public string getUnit64() { return m_selectUnit64; }
        public string getUnit65() { return m_selectUnit65; }
        public string getUnit66() { return m_selectUnit66; }
        public string getUnit67() { return m_selectUnit67; }
        public string getUnit68() { return m_selectUnit68; }
        public string getUnit69() { return m_selectUnit69; }
        public string getUnit70() { return m_selectUnit70; }
        public string getUnit71() { return m_selectUnit71; }
        public string getUnit72() { return m_selectUnit72; }
        public string getUnit73() { return m_selectUnit73; }
        public string getUnit74() { return m_selectUnit74; }
        public string getUnit75() { return m_selectUnit75; }
        public string getUnit76() { return m_selectUnit76; }
        public string getUnit77() { return m_selectUnit77; }
        public string getUnit78() { return m_selectUnit78; }
        public string getUnit79() { return m_selectUnit79; }
        public string getUnit80() { return m_selectUnit80; }
        public string getUnit81() { return m_selectUnit81; }
        public string getUnit82() { return m_selectUnit82; }
        public string getUnit83() { return m_selectUnit83; }
        public string getUnit84() { return m_selectUnit84; }
        public string getUnit85() { return m_selectUnit85; }
        public string getUnit86() { return m_selectUnit86; }
        public string getUnit87() { return m_selectUnit87; }
        public string getUnit88() { return m_selectUnit88; }
        public string getUnit89() { return m_selectUnit89; }
        public string getUnit90() { return m_selectUnit90; }
        public string getUnit91() { return m_selectUnit91; }
        public string getUnit92() { return m_selectUnit92; }
        public string getUnit93() { return m_selectUnit93; }
        public string getUnit94() { return m_selectUnit94; }
        public string getUnit95() { return m_selectUnit95; }
        public string getUnit96() { return m_selectUnit96; }
        public string getUnit97() { return m_selectUnit97; }
        public string getUnit98() { return m_selectUnit98; }
        public string getUnit99() { return m_selectUnit99; }

        /// <summary>
        /// Setters store the argument as given. For example, setBindType(-1) or setGroupIdx(99) is
        /// accepted and later returned by the getter.
        /// </summary>
        public void setBindType(int bindType) { m_selectBindType = bindType; }
        public void setGroupIdx(int idx) { m_selectGroup = idx; }
        /// <summary>
        /// No range check: the stored value is returned unchanged by getSelectIdxN.
        /// </summary>
        public void setSelectIdx1(int idx) { m_selectIdx1 = idx; }
        public void setSelectIdx2(int idx) { m_selectIdx2 = idx; }
        public void setSelectIdx3(int idx) { m_selectIdx3 = idx; }
        public void setSelectIdx4(int idx) { m_selectIdx4 = idx; }
        public void setSelectIdx5(int idx) { m_selectIdx5 = idx; }
        public void setSelectIdx6(int idx) { m_selectIdx6 = idx; }
        public void setSelectIdx7(int idx) { m_selectIdx7 = idx; }
        public void setSelectIdx8(int idx) { m_selectIdx8 = idx; }
        public void setSelectIdx9(int idx) { m_selectIdx9 = idx; }
        public void setSelectIdx10(int idx) { m_selectIdx10 = idx; }
        public void setSelectIdx11(int idx) { m_selectIdx11 = idx; }
        public void setSelectIdx12(int idx) { m_selectIdx12 = idx; }
        public void setSelectIdx13(int idx) { m_selectIdx13 = idx; }
        public void setSelectIdx14(int idx) { m_selectIdx14 = idx; }
        public void setSelectIdx15(int idx) { m_selectIdx15 = idx; }
        public void setSelectIdx16(int idx) { m_selectIdx16 = idx; }
        public void setSelectIdx17(int idx) { m_selectIdx17 = idx; }
        public void setSelectIdx18(int idx) { m_selectIdx18 = idx; }
        public void setSelectIdx19(int idx) { m_selectIdx19 = idx; }
        public void setSelectIdx20(int idx) { m_selectIdx20 = idx; }
        public void setSelectIdx21(int idx) { m_selectIdx21 = idx; }
        public void setSelectIdx22(int idx) { m_selectIdx22 = idx; }
        public void setSelectIdx23(int idx) { m_selectIdx23 = idx; }
        public void setSelectIdx24(int idx) { m_selectIdx24 = idx; }
        public void setSelectIdx25(int idx) { m_selectIdx25 = idx; }

        /// <summary>
        /// Null and "" are both accepted and returned unchanged by the matching getter.
        /// </summary>
        public void setUnit01(string unitId) { m_selectUnit01 = unitId; }
        public void setUnit02(string unitId) { m_selectUnit02 = unitId; }
        public void setUnit03(string unitId) { m_selectUnit03 = unitId; }
        public void setUnit04(string unitId) { m_selectUnit04 = unitId; }
        public void setUnit05(string unitId) { m_selectUnit05 = unitId; }
        public void setUnit06(string unitId) { m_selectUnit06 = unitId; }
        public void setUnit07(string unitId) { m_selectUnit07 = unitId; }
        public void setUnit08(string unitId) { m_selectUnit08 = unitId; }
        public void setUnit09(string unitId) { m_selectUnit09 = unitId; }
        public void setUnit10(string unitId) { m_selectUnit10 = unitId; }
        public void setUnit11(string unitId) { m_selectUnit11 = unitId; }
        public void setUnit12(string unitId) { m_selectUnit12 = unitId; }
        public void setUnit13(string unitId) { m_selectUnit13 = unitId; }
        public void setUnit14(string unitId) { m_selectUnit14 = unitId; }
        public void setUnit15(string unitId) { m_selectUnit15 = unitId; }
        public void setUnit16(string unitId) { m_selectUnit16 = unitId; }
        public void setUnit17(string unitId) { m_selectUnit17 = unitId; }
        public void setUnit18(string unitId) { m_selectUnit18 = unitId; }
        public void setUnit19(string unitId) { m_selectUnit19 = unitId; }
        public void setUnit20(string unitId) { m_selectUnit20 = unitId; }
        public void setUnit21(string unitId) { m_selectUnit21 = unitId; }
        public void setUnit22(string unitId) { m_selectUnit22 = unitId; }
        public void setUnit23(string unitId) { m_selectUnit23 = unitId; }
        public void setUnit24(string unitId) { m_selectUnit24 = unitId; }
        public void setUnit25(string unitId) { m_selectUnit25 = unitId; }
        public void setUnit26(string unitId) { m_selectUnit26 = unitId; }
        public void setUnit27(string unitId) { m_selectUnit27 = unitId; }
        public void setUnit28(string unitId) { m_selectUnit28 = unitId; }
        public void setUnit29(string unitId) { m_selectUnit29 = unitId; }
        public void setUnit30(string unitId) { m_selectUnit30 = unitId; }
        public void setUnit31(string unitId) { m_selectUnit31 = unitId; }
        public void setUnit32(string unitId) { m_selectUnit32 = unitId; }
        public void setUnit33(string unitId) { m_selectUnit33 = unitId; }
        public void setUnit34(string unitId) { m_selectUnit34 = unitId; }
        public void setUnit35(string unitId) { m_selectUnit35 = unitId; }
        public void setUnit36(string unitId) { m_selectUnit36 = unitId; }
        public void setUnit37(string unitId) { m_selectUnit37 = unitId; }
        public void setUnit38(string unitId) { m_selectUnit38 = unitId; }
        public void setUnit39(string unitId) { m_selectUnit39 = unitId; }
        public void setUnit40(string unitId) { m_selectUnit40 = unitId; }
        public void setUnit41(string unitId) { m_selectUnit41 = unitId; }
        public void setUnit42(string unitId) { m_selectUnit42 = unitId; }
        public void setUnit43(string unitId) { m_selectUnit43 = unitId; }
        public void setUnit44(string unitId) { m_selectUnit44 = unitId; }
        public void setUnit45(string unitId) { m_selectUnit45 = unitId; }
        public void setUnit46(string unitId) { m_selectUnit46 = unitId; }
        public void setUnit47(string unitId) { m_selectUnit47 = unitId; }
        public void setUnit48(string unitId) { m_selectUnit48 = unitId; }
        public void setUnit49(string unitId) { m_selectUnit49 = unitId; }
        public void setUnit50(string unitId) { m_selectUnit50 = unitId; }
        public void setUnit51(string unitId) { m_selectUnit51 = unitId; }
        public void setUnit52(string unitId) { m_selectUnit52 = unitId; }
        public void setUnit53(string unitId) { m_selectUnit53 = unitId; }
        public void setUnit54(string unitId) { m_selectUnit54 = unitId; }
        public void setUnit55(string unitId) { m_selectUnit55 = unitId; }
        public void setUnit56(string unitId) { m_selectUnit56 = unitId; }
        public void setUnit57(string unitId) { m_selectUnit57 = unitId; }
        public void setUnit58(string unitId) { m_selectUnit58 = unitId; }
        public void setUnit59(string unitId) { m_selectUnit59 = unitId; }
        public void setUnit60(string unitId) { m_selectUnit60 = unitId; }
        public void setUnit61(string unitId) { m_selectUnit61 = unitId; }
        public void setUnit62(string unitId) { m_selectUnit62 = unitId; }
        public void setUnit63(string unitId) { m_selectUnit63 = unitId; }
        public void setUnit64(string unitId) { m_selectUnit64 = unitId; }
        public void setUnit65(string unitId) { m_selectUnit65 = unitId; }
        public void setUnit66(string unitId) { m_selectUnit66 = unitId; }
        public void setUnit67(string unitId) { m_selectUnit67 = unitId; }
        public void setUnit68(string unitId) { m_selectUnit68 = unitId; }
        public void setUnit69(string unitId) { m_selectUnit69 = unitId; }
        public void setUnit70(string unitId) { m_selectUnit70 = unitId; }
        public void setUnit71(string unitId) { m_selectUnit71 = unitId; }
        public void setUnit72(string unitId) { m_selectUnit72 = unitId; }
        public void setUnit73(string unitId) { m_selectUnit73 = unitId; }
        public void setUnit74(string unitId) { m_selectUnit74 = unitId; }
        public void setUnit75(string unitId) { m_selectUnit75 = unitId; }
        public void setUnit76(string unitId) { m_selectUnit76 = unitId; }
        public void setUnit77(string unitId) { m_selectUnit77 = unitId; }
        public void setUnit78(string unitId) { m_selectUnit78 = unitId; }
        public void setUnit79(string unitId) { m_selectUnit79 = unitId; }
        public void setUnit80(string unitId) { m_selectUnit80 = unitId; }
        public void setUnit81(string unitId) { m_selectUnit81 = unitId; }
        public void setUnit82(string unitId) { m_selectUnit82 = unitId; }
        public void setUnit83(string unitId) { m_selectUnit83 = unitId; }
        public void setUnit84(string unitId) { m_selectUnit84 = unitId; }
        public void setUnit85(string unitId) { m_selectUnit85 = unitId; }
        public void setUnit86(string unitId) { m_selectUnit86 = unitId; }
        public void setUnit87(string unitId) { m_selectUnit87 = unitId; }
        public void setUnit88(string unitId) { m_selectUnit88 = unitId; }
        public void setUnit89(string unitId) { m_selectUnit89 = unitId; }
        public void setUnit90(string unitId) { m_selectUnit90 = unitId; }
        public void setUnit91(string unitId) { m_selectUnit91 = unitId; }
        public void setUnit92(string unitId) { m_selectUnit92 = unitId; }
        public void setUnit93(string unitId) { m_selectUnit93 = unitId; }
        public void setUnit94(string unitId) { m_selectUnit94 = unitId; }
        public void setUnit95(string unitId) { m_selectUnit95 = unitId; }
        public void setUnit96(string unitId) { m_selectUnit96 = unitId; }
        public void setUnit97(string unitId) { m_selectUnit97 = unitId; }
        public void setUnit98(string unitId) { m_selectUnit98 = unitId; }
        public void setUnit99(string unitId) { m_selectUnit99 = unitId; }

        /// <summary>
        /// Returns the combo text of slot num by testing num against 1 to 25 in turn and returning
        /// at the first hit. For example, getCmbText(3) returns the third slot's text. Zero,
        /// negative numbers and numbers above 25 fall through to "".
        /// </summary>
        public string getCmbText(int num)
        {
            // Each test returns at once, and the 25 values are distinct, so at most one branch can
            // match and their order does not affect the result.
            if (1 == num) { return m_preText1; }
            if (2 == num) { return m_preText2; }
            if (3 == num) { return m_preText3; }
            if (4 == num) { return m_preText4; }
            if (5 == num) { return m_preText5; }
            if (6 == num) { return m_preText6; }
            if (7 == num) { return m_preText7; }
            if (8 == num) { return m_preText8; }
            if (9 == num) { return m_preText9; }
            if (10 == num) { return m_preText10; }
            if (11 == num) { return m_preText11; }
            if (12 == num) { return m_preText12; }
            if (13 == num) { return m_preText13; }
            if (14 == num) { return m_preText14; }
            if (15 == num) { return m_preText15; }
            if (16 == num) { return m_preText16; }
            if (17 == num) { return m_preText17; }
            if (18 == num) { return m_preText18; }
            if (19 == num) { return m_preText19; }
            if (20 == num) { return m_preText20; }
            if (21 == num) { return m_preText21; }
            if (22 == num) { return m_preText22; }
            if (23 == num) { return m_preText23; }
            if (24 == num) { return m_preText24; }
            if (25 == num) { return m_preText25; }
            // Slots start with entry 68 rather than "". An empty result therefore means either an
            // out-of-range number, or that a caller stored "" or entry 68 is itself empty.
            return "";
        }
        /// <summary>
        /// Replaces the combo text of slot num. A number outside 1..25 matches no branch and is
        /// ignored without an exception. For example, setCmbText(26, "x") changes nothing, and
        /// getCmbText(26) still returns "".
        /// </summary>
        public void setCmbText(int num, string str)
        {
            // The else-if chain stops at the first match, so only one slot is written per call.
            if (1 == num){ m_preText1 = str; }
            else if (2 == num) { m_preText2 = str; }
            else if (3 == num) { m_preText3 = str; }
            else if (4 == num) { m_preText4 = str; }
            else if (5 == num) { m_preText5 = str; }
            else if (6 == num) { m_preText6 = str; }
            else if (7 == num) { m_preText7 = str; }
            else if (8 == num) { m_preText8 = str; }
            else if (9 == num) { m_preText9 = str; }
            else if (10 == num) { m_preText10 = str; }
            else if (11 == num) { m_preText11 = str; }
            else if (12 == num) { m_preText12 = str; }
            else if (13 == num) { m_preText13 = str; }
            else if (14 == num) { m_preText14 = str; }
            else if (15 == num) { m_preText15 = str; }
            else if (16 == num) { m_preText16 = str; }
            else if (17 == num) { m_preText17 = str; }
            else if (18 == num) { m_preText18 = str; }
            else if (19 == num) { m_preText19 = str; }
            else if (20 == num) { m_preText20 = str; }
            else if (21 == num) { m_preText21 = str; }
            else if (22 == num) { m_preText22 = str; }
            else if (23 == num) { m_preText23 = str; }
            else if (24 == num) { m_preText24 = str; }
            else if (25 == num) { m_preText25 = str; }
        }

        /// <summary>
        /// Stores str as the ID of slot idx in 1..25, replacing any earlier value. Other numbers
        /// are ignored. A null str is stored as null, and getModemID then returns null for that
        /// slot.
        /// </summary>
        public void setModemID(int idx, string str)
        {
            // Only the slot whose number equals idx is assigned; the others keep their IDs.
            if (1 == idx) { m_modemID1 = str; }
            else if (2 == idx) { m_modemID2 = str; }
            else if (3 == idx) { m_modemID3 = str; }
            else if (4 == idx) { m_modemID4 = str; }
            else if (5 == idx) { m_modemID5 = str; }
            else if (6 == idx) { m_modemID6 = str; }
            else if (7 == idx) { m_modemID7 = str; }
            else if (8 == idx) { m_modemID8 = str; }
            else if (9 == idx) { m_modemID9 = str; }
            else if (10 == idx) { m_modemID10 = str; }
            else if (11 == idx) { m_modemID11 = str; }
            else if (12 == idx) { m_modemID12 = str; }
            else if (13 == idx) { m_modemID13 = str; }
            else if (14 == idx) { m_modemID14 = str; }
            else if (15 == idx) { m_modemID15 = str; }
            else if (16 == idx) { m_modemID16 = str; }
            else if (17 == idx) { m_modemID17 = str; }
            else if (18 == idx) { m_modemID18 = str; }
            else if (19 == idx) { m_modemID19 = str; }
            else if (20 == idx) { m_modemID20 = str; }
            else if (21 == idx) { m_modemID21 = str; }
            else if (22 == idx) { m_modemID22 = str; }
            else if (23 == idx) { m_modemID23 = str; }
            else if (24 == idx) { m_modemID24 = str; }
            else if (25 == idx) { m_modemID25 = str; }
        }

        /// <summary>
        /// Returns the ID of slot num, "" by default, using the same first-match scan as
        /// getCmbText.
        /// </summary>
        public string getModemID(int num)
        {
            if (1 == num) { return m_modemID1; }
            if (2 == num) { return m_modemID2; }
            if (3 == num) { return m_modemID3; }
            if (4 == num) { return m_modemID4; }
            if (5 == num) { return m_modemID5; }
            if (6 == num) { return m_modemID6; }
            if (7 == num) { return m_modemID7; }
            if (8 == num) { return m_modemID8; }
            if (9 == num) { return m_modemID9; }
            if (10 == num) { return m_modemID10; }
            if (11 == num) { return m_modemID11; }
            if (12 == num) { return m_modemID12; }
            if (13 == num) { return m_modemID13; }
            if (14 == num) { return m_modemID14; }
            if (15 == num) { return m_modemID15; }
            if (16 == num) { return m_modemID16; }
            if (17 == num) { return m_modemID17; }
            if (18 == num) { return m_modemID18; }
            if (19 == num) { return m_modemID19; }
            if (20 == num) { return m_modemID20; }
            if (21 == num) { return m_modemID21; }
            if (22 == num) { return m_modemID22; }
            if (23 == num) { return m_modemID23; }
            if (24 == num) { return m_modemID24; }
            if (25 == num) { return m_modemID25; }
            // An out-of-range number returns the same "" as a slot that was never set.
            return "";
        }

        /// <summary>
        /// Appends str to the list of slot num rather than replacing its contents. Duplicates are
        /// not checked, so adding the same string twice leaves two entries. Null is added as a null
        /// entry.
        /// </summary>
        public void setNowList(int num, string str)
        {
            // Subtracting one maps the 1-based slot number onto case labels 0..24. For example,
            // num 3 becomes case 2 and goes to m_nowList3. num 0 gives -1 and num 26 gives 25;
            // neither has a case, so nothing is added.
            switch (num - 1)
            {
                case 0: m_nowList1.Add(str); break;
                case 1: m_nowList2.Add(str); break;
                case 2: m_nowList3.Add(str); break;
                case 3: m_nowList4.Add(str); break;
                case 4: m_nowList5.Add(str); break;
                case 5: m_nowList6.Add(str); break;
                case 6: m_nowList7.Add(str); break;
                case 7: m_nowList8.Add(str); break;
                case 8: m_nowList9.Add(str); break;
                case 9: m_nowList10.Add(str); break;
                case 10: m_nowList11.Add(str); break;
                case 11: m_nowList12.Add(str); break;
                case 12: m_nowList13.Add(str); break;
                case 13: m_nowList14.Add(str); break;
                case 14: m_nowList15.Add(str); break;
                case 15: m_nowList16.Add(str); break;
                case 16: m_nowList17.Add(str); break;
                case 17: m_nowList18.Add(str); break;
                case 18: m_nowList19.Add(str); break;
                case 19: m_nowList20.Add(str); break;
                case 20: m_nowList21.Add(str); break;
                case 21: m_nowList22.Add(str); break;
                case 22: m_nowList23.Add(str); break;
                case 23: m_nowList24.Add(str); break;
                case 24: m_nowList25.Add(str); break;
            }
        }
        /// <summary>
        /// Empties all 25 lists in place rather than replacing them. A caller holding a reference
        /// to one of the public list fields sees it become empty.
        /// </summary>
        public void clearNowList()
        {
            m_nowList1.Clear();
            m_nowList2.Clear();
            m_nowList3.Clear();
            m_nowList4.Clear();
            m_nowList5.Clear();
            m_nowList6.Clear();
            m_nowList7.Clear();
            m_nowList8.Clear();
            m_nowList9.Clear();
            m_nowList10.Clear();
            m_nowList11.Clear();
            m_nowList12.Clear();
            m_nowList13.Clear();
            m_nowList14.Clear();
            m_nowList15.Clear();
            m_nowList16.Clear();
            m_nowList17.Clear();
            m_nowList18.Clear();
            m_nowList19.Clear();
            m_nowList20.Clear();
            m_nowList21.Clear();
            m_nowList22.Clear();
            m_nowList23.Clear();
            m_nowList24.Clear();
            m_nowList25.Clear();
        }

        /// <summary>
        /// Returns the display string for key under mask type select. Each mask type accepts keys
        /// evenly spaced from 0x00, and the string entry is the type's first entry plus key divided
        /// by its step. For example, Num64G with key 0x30 is 0x30 / 0x10 = 3 steps, giving entry 75
        /// + 3 = 78.
        /// </summary>
        public string getStrRange(byte select, byte key)
        {
            // Starts as null and stays null when nothing matches. getCmbText and getModemID fall
            // back to "", so callers of this method must check for null instead.
            string res = null;
            // Each case compares key for exact equality; the key is not masked or rounded. Under
            // Num256G, key 0x41 matches nothing and the result is null.
            switch(select)
            {
                // Two keys, 0x00 and 0x40, map to entries 69 and 70. This is the only type whose
                // keys stop below 0x60.
                case BindingIdMaskType.Num256G:
                    if(0x00 == key) { res=m_st.getString(69); }
                    else if(0x40 == key) { res=m_st.getString(70); }
                    break;
                // Four keys in steps of 0x20 map to entries 71 to 74. For example, 0x60 is three
                // steps, giving 71 + 3 = 74.
                case BindingIdMaskType.Num128G:
                    if(0x00 == key) { res=m_st.getString(71); }
                    else if(0x20 == key) { res=m_st.getString(72); }
                    else if(0x40 == key) { res=m_st.getString(73); }
                    else if(0x60 == key) { res=m_st.getString(74); }
                    break;
                // Seven keys in steps of 0x10, from 0x00 to 0x60, map to entries 75 to 81.
                case BindingIdMaskType.Num64G:
                    if(0x00 == key) { res=m_st.getString(75); }
                    else if(0x10 == key) { res=m_st.getString(76); }
                    else if(0x20 == key) { res=m_st.getString(77); }
                    else if(0x30 == key) { res=m_st.getString(78); }
                    else if(0x40 == key) { res=m_st.getString(79); }
                    else if(0x50 == key) { res=m_st.getString(80); }
                    else if(0x60 == key) { res=m_st.getString(81); }
                    break;
                // Thirteen keys in steps of 0x08 map to entries 82 to 94. For example, 0x48 = 72
                // is 9 steps, giving 82 + 9 = 91.
                case BindingIdMaskType.Num32G:
                    if(0x00 == key) { res=m_st.getString(82); }
                    else if(0x08 == key) { res=m_st.getString(83); }
                    else if(0x10 == key) { res=m_st.getString(84); }
                    else if(0x18 == key) { res=m_st.getString(85); }
                    else if(0x20 == key) { res=m_st.getString(86); }
                    else if(0x28 == key) { res=m_st.getString(87); }
                    else if(0x30 == key) { res=m_st.getString(88); }
                    else if(0x38 == key) { res=m_st.getString(89); }
                    else if(0x40 == key) { res=m_st.getString(90); }
                    else if(0x48 == key) { res=m_st.getString(91); }
                    else if(0x50 == key) { res=m_st.getString(92); }
                    else if(0x58 == key) { res=m_st.getString(93); }
                    else if(0x60 == key) { res=m_st.getString(94); }
                    break;
                // Twenty-five keys in steps of 0x04 map to entries 95 to 119. For example, 0x2C =
                // 44 is 11 steps, giving 95 + 11 = 106.
                case BindingIdMaskType.Num25G:
                    if(0x00 == key) { res=m_st.getString(95); }
                    else if(0x04 == key) { res=m_st.getString(96); }
                    else if(0x08 == key) { res=m_st.getString(97); }
                    else if(0x0C == key) { res=m_st.getString(98); }
                    else if(0x10 == key) { res=m_st.getString(99); }
                    else if(0x14 == key) { res=m_st.getString(100); }
                    else if(0x18 == key) { res=m_st.getString(101); }
                    else if(0x1C == key) { res=m_st.getString(102); }
                    else if(0x20 == key) { res=m_st.getString(103); }
                    else if(0x24 == key) { res=m_st.getString(104); }
                    else if(0x28 == key) { res=m_st.getString(105); }
                    else if(0x2C == key) { res=m_st.getString(106); }
                    else if(0x30 == key) { res=m_st.getString(107); }
                    else if(0x34 == key) { res=m_st.getString(108); }
                    else if(0x38 == key) { res=m_st.getString(109); }
                    else if(0x3C == key) { res=m_st.getString(110); }
                    else if(0x40 == key) { res=m_st.getString(111); }
                    else if(0x44 == key) { res=m_st.getString(112); }
                    else if(0x48 == key) { res=m_st.getString(113); }
                    else if(0x4C == key) { res=m_st.getString(114); }
                    else if(0x50 == key) { res=m_st.getString(115); }
                    else if(0x54 == key) { res=m_st.getString(116); }
                    else if(0x58 == key) { res=m_st.getString(117); }
                    else if(0x5C == key) { res=m_st.getString(118); }
                    else if(0x60 == key) { res=m_st.getString(119); }
                    break;
            }
            // The switch has no default, so a select value matching none of the five mask types
            // also returns null.
            return res;
        }

        /// <summary>
        /// Performs the reverse of getStrRange. group 1 to 5 selects the same entry ranges as
        /// Num256G, Num128G, Num64G, Num32G and Num25G, and str is compared with each entry in
        /// order using string ==, which is an ordinal, case-sensitive value comparison. Example:
        /// group 3 with str equal to entry 78 gives 0x30, and getStrRange(Num64G, 0x30) returns
        /// entry 78 again.
        /// </summary>
        public byte getRangeConvert( string str, int group)
        {
            // 0xFF is the no-match result. Every valid key is at most 0x60, so 0xFF never collides
            // with a real key, and callers test for it to detect an unknown string or group.
            byte key = 0xFF;

            // The same 1-based shift as in setNowList: group 1 becomes case 0. Group 0, a negative
            // group or group 6 and above match no case and return 0xFF. Each comparison fetches
            // its entry again, so group 5 can make up to 25 lookups.
            switch(group-1)
            {
                // Group 1 has the Num256G entries, 69 and 70, for keys 0x00 and 0x40.
                case 0:
                    if(m_st.getString(69)==str) { key = 0x00; }
                    else if(m_st.getString(70)==str) { key = 0x40; }
                    break;
                // Group 2 has the Num128G entries, 71 to 74, stepping the key by 0x20.
                case 1:
                    if(m_st.getString(71)==str) { key=0x00; }
                    else if(m_st.getString(72)==str) { key=0x20; }
                    else if(m_st.getString(73)==str) { key = 0x40; }
                    else if(m_st.getString(74)==str) { key = 0x60; }
                    break;
                // Group 3 has the Num64G entries, 75 to 81, stepping the key by 0x10.
                case 2:
                    if(m_st.getString(75)==str) { key=0x00; }
                    else if(m_st.getString(76)==str) { key=0x10; }
                    else if(m_st.getString(77)==str) { key=0x20; }
                    else if(m_st.getString(78)==str) { key=0x30; }
                    else if(m_st.getString(79)==str) { key = 0x40; }
                    else if(m_st.getString(80)==str) { key = 0x50; }
                    else if(m_st.getString(81)==str) { key = 0x60; }
                    break;
                // Group 4 has the Num32G entries, 82 to 94, stepping the key by 0x08. For example,
                // a match on entry 88 is six entries past 82, giving 6 × 0x08 = 0x30.
                case 3:
                    if(m_st.getString(82)==str) { key=0x00; }
                    else if(m_st.getString(83)==str) { key=0x08; }
                    else if(m_st.getString(84)==str) { key=0x10; }
                    else if(m_st.getString(85)==str) { key=0x18; }
                    else if(m_st.getString(86)==str) { key=0x20; }
                    else if(m_st.getString(87)==str) { key=0x28; }
                    else if(m_st.getString(88)==str) { key=0x30; }
                    else if(m_st.getString(89)==str) { key=0x38; }
                    else if(m_st.getString(90)==str) { key=0x40; }
                    else if(m_st.getString(91)==str) { key=0x48; }
                    else if(m_st.getString(92)==str) { key=0x50; }
                    else if(m_st.getString(93)==str) { key=0x58; }
                    else if(m_st.getString(94)==str) { key=0x60; }
                    break;
                // Group 5 has the Num25G entries, 95 to 119, stepping the key by 0x04. If two
                // entries in one group held identical text, the first would always win and the
                // later key could not be reached through this method.
                case 4:
                    if(m_st.getString(95)==str) { key=0x00; }
                    else if(m_st.getString(96)==str) { key=0x04; }
                    else if(m_st.getString(97)==str) { key=0x08; }
                    else if(m_st.getString(98)==str) { key=0x0C; }
                    else if(m_st.getString(99)==str) { key=0x10; }
                    else if(m_st.getString(100)==str) { key=0x14; }
                    else if(m_st.getString(101)==str) { key=0x18; }
                    else if(m_st.getString(102)==str) { key=0x1C; }
                    else if(m_st.getString(103)==str) { key=0x20; }
                    else if(m_st.getString(104)==str) { key=0x24; }
                    else if(m_st.getString(105)==str) { key=0x28; }
                    else if(m_st.getString(106)==str) { key=0x2C; }
                    else if(m_st.getString(107)==str) { key=0x30; }
                    else if(m_st.getString(108)==str) { key=0x34; }
                    else if(m_st.getString(109)==str) { key=0x38; }
                    else if(m_st.getString(110)==str) { key=0x3C; }
                    else if(m_st.getString(111)==str) { key=0x40; }
                    else if(m_st.getString(112)==str) { key=0x44; }
                    else if(m_st.getString(113)==str) { key=0x48; }
                    else if(m_st.getString(114)==str) { key=0x4C; }
                    else if(m_st.getString(115)==str) { key=0x50; }
                    else if(m_st.getString(116)==str) { key=0x54; }
                    else if(m_st.getString(117)==str) { key=0x58; }
                    else if(m_st.getString(118)==str) { key=0x5C; }
                    else if(m_st.getString(119)==str) { key=0x60; }
                    break;
            }
            // A null or unmatched str leaves key at 0xFF, as does a group outside 1..5.
            return key;
        }
    }
}
