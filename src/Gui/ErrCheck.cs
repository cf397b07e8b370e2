/*
 * Validates user input for a modem settings GUI. ID strings are checked character by character
 * against sets of allowed digits, and text boxes are rolled back to their last accepted text when
 * they hold a character outside an allowed set. Binding keys are checked against the step size
 * that a mask type allows. The ID digit rules depend on the string passed to setVersion; until it
 * is called, the rules that accept a leading 0 apply.
 */
using System.Windows.Forms;
using BindingIdMaskType = RfModem.Domain.Common.BindingIdMaskType;

namespace RFModem.Gui
{
    class ErrCheck
    {
	    public ErrCheck()
	    {
		    int i;

		    // Pre-filling 170 empty strings lets checkTextBox read or write any idx from 0 to 169
		    // without growing the list, and a first entry that is rejected reverts to "".
		    m_oldStrList = new System.Collections.ArrayList();
		    for (i = 0; i < 170; ++i)
		    {
			    m_oldStrList.Add("");
		    }
	    }
	    /// <summary>
	    /// Returns true only when str is exactly one character found in msk, so a string of any
	    /// other length never matches.
	    /// </summary>
	    public bool checkStrSingle(string str, string msk) {
		    int i;

		    for (i = 0; i < msk.Length; ++i)
		    {
			    if (str == msk[i].ToString())
			    {
				    // match
				    return true;
			    }
		    }
		    // not match
		    return false;
	    }

	    /// <summary>
	    /// str needs at least two characters. str[0] must appear in msk1 and str[1] in msk2: with
	    /// "123456789" and "0123456789", "15" passes and "05" fails. The break leaves only the
	    /// inner loop, but result stays true.
	    /// </summary>
	    public bool checkStrDouble(string str, string msk1, string msk2) {
		    int i, j;
		    bool result = false;

		    for (i = 0; i < msk1.Length; ++i)
		    {
			    if (str[0].ToString() == msk1[i].ToString())
			    {
				    for (j = 0; j < msk2.Length; ++j)
				    {
					    if (str[1].ToString() == msk2[j].ToString())
					    {
						    result = true;
						    break;
					    }
				    }
			    }
		    }
		    return result;
	    }

	    /// <summary>
	    /// Same position-by-position test as checkStrDouble, extended to three characters, so str
	    /// needs at least three.
	    /// </summary>
	    public bool checkStrThird(string str, string msk1, string msk2, string msk3) {
		    int i, j, k;
		    bool result = false;

		    for (i = 0; i < msk1.Length; ++i)
		    {
			    if (str[0].ToString() == msk1[i].ToString())
			    {
				    for (j = 0; j < msk2.Length; ++j)
				    {
					    if (str[1].ToString() == msk2[j].ToString())
					    {
						    for (k = 0; k < msk3.Length; ++k)
						    {
							    if (str[2].ToString() == msk3[k].ToString())
							    {
								    result = true;
								    break;
							    }
						    }
					    }
				    }
			    }
		    }
		    return result;
	    }

	    /// <summary>
	    /// Four-position version of the same test; str needs at least four characters.
	    /// </summary>
	    public bool checkStrFourth(string str, string msk1, string msk2, string msk3, string msk4) {
		    int i, j, k, l;
		    bool result = false;

		    for (i = 0; i < msk1.Length; ++i)
		    {
			    if (str[0].ToString() == msk1[i].ToString())
			    {
				    for (j = 0; j < msk2.Length; ++j)
				    {
					    if (str[1].ToString() == msk2[j].ToString())
					    {
						    for (k = 0; k < msk3.Length; ++k)
						    {
							    if (str[2].ToString() == msk3[k].ToString())
							    {
								    for (l = 0; l < msk4.Length; ++l)
								    {
									    if (str[3].ToString() == msk4[l].ToString())
									    {
										    result = true;
										    break;
									    }
								    }
							    }
						    }
					    }
				    }
			    }
		    }
		    return result;
	    }

	    /// <summary>
	    /// Only lengths 1 and 2 are tested, so an empty string or one of three or more characters
	    /// returns true. Before version 2.6, "0" and "05" fail because the first digit must be 1-9.
	    /// </summary>
	    public bool checkModemID(string str)
	{
		if (str.Length == 1)
		{
			string mskModemIDSingle;
			
			if(IsVersionOver2_6())
				mskModemIDSingle = "0123456789";
			else
				mskModemIDSingle = "123456789";
			
			if (checkStrSingle(str, mskModemIDSingle) == false) {
				return false;
			}
		}
		if (str.Length == 2)
		{
			string mskModemIDDouble1;
			string mskModemIDDouble2;
			
			if(IsVersionOver2_6())
			{
				// The chained assignment gives both positions the full 0-9 set.
				mskModemIDDouble1 = 
				mskModemIDDouble2 = "0123456789";
			}
			else
			{
				mskModemIDDouble1 = "123456789";
				mskModemIDDouble2 = "0123456789";
			}
			if (checkStrDouble(str, mskModemIDDouble1, mskModemIDDouble2) == false) {
				return false;
			}
		}
		return true;
	}

	    /// <summary>
	    /// Pads a single character with a leading zero, so "7" becomes "07"; other lengths come
	    /// back unchanged.
	    /// </summary>
	    public string checkCodeDigit(string str) {
		    if (str.Length == 1)
		    {
			    str = "0" + str;
		    }
		    return str;
	    }

	    /// <summary>
	    /// Scans text from its last character to its first and stops at the first character that is
	    /// not in aryCheck. i ends at -1 when every character matches, which includes empty text.
	    /// </summary>
	    public void checkTextBox(TextBox textBox, TextBox text, char[] aryCheck, int idx)
	    {
		    int i, j;

		    i = text.Text.Length - 1;
		    if (i >= 0)
		    {
			    do
			    {
				    j = aryCheck.Length - 1;
				    while (j >= 0 && text.Text[i] != aryCheck[j])
				    {
					    --j;
				    }
				    if (j < 0)
				    {
					    // not match
					    break;
				    }
				    --i;
			    } while (i >= 0);
		    }
		    if (i >= 0)
		    {	// not match
			    // Restores the last text accepted for this idx.
			    text.Text = m_oldStrList[idx] as string;
			    text.Select(textBox.Text.Length, 0);
		    }
		    else
		    {
			    // Remembers the accepted text so a later bad entry can roll back to it.
			    m_oldStrList[idx] = text.Text;
		    }
		    text.Modified = false;
	    }

	    /// <summary>
	    /// Each mask allows multiples of one step from 0x00 up to 0x60: 0x40 for Num256G, 0x20 for
	    /// Num128G, 0x10 for Num64G, 0x08 for Num32G and 0x04 for Num25G. For example, Num32G
	    /// accepts 0x18 but rejects 0x1c. Any other mask value returns false.
	    /// </summary>
	    public bool checkBindingEntryKey(byte mask, byte key) {
		    switch(mask)
		    {
		    case BindingIdMaskType.Num256G:
			    if (key != 0x00 && key != 0x40) {
				    return false;
			    }
			    break;
		    case BindingIdMaskType.Num128G:
			    if (key != 0x00 && key != 0x20 && key != 0x40 && key != 0x60) {
				    return false;
			    }
			    break;
		    case BindingIdMaskType.Num64G:
			    if (key != 0x00 && key != 0x10
				    && key != 0x20 && key != 0x30
				    && key != 0x40 && key != 0x50
				    && key != 0x60) {
				    return false;
			    }
			    break;
		    case BindingIdMaskType.Num32G:
			    if (key != 0x00 && key != 0x08
				    && key != 0x10 && key != 0x18
				    && key != 0x20 && key != 0x28
				    && key != 0x30 && key != 0x38
				    && key != 0x40 && key != 0x48
				    && key != 0x50 && key != 0x58
				    && key != 0x60) {
				    return false;
			    }
			    break;
		    case BindingIdMaskType.Num25G:
			    if (key != 0x00 && key != 0x04 && key != 0x08 && key != 0x0c
				    && key != 0x10 && key != 0x14 && key != 0x18 && key != 0x1c
				    && key != 0x20 && key != 0x24 && key != 0x28 && key != 0x2c
				    && key != 0x30 && key != 0x34 && key != 0x38 && key != 0x3c
				    && key != 0x40 && key != 0x44 && key != 0x48 && key != 0x4c
				    && key != 0x50 && key != 0x54 && key != 0x58 && key != 0x5c
				    && key != 0x60) {
				    return false;
			    }
			    break;
		    default:
			    return false;
		    }
		    return true;
	    }

	    public bool checkBindingEntryID(byte id) {
		    // True for ids 0 to 99; 100 and above give false.
		    return ((id >= 100) ? 0 : 1) != 0;
	    }

	    /// <summary>
	    /// Applies the same version-dependent rules as checkModemID.
	    /// </summary>
	    public bool checkUnitID(string str) {
		    if (str.Length == 1)
		    {
			    string mskUnitIDSingle;
			    
			    if(IsVersionOver2_6())
				    mskUnitIDSingle = "0123456789";
			    else
				    mskUnitIDSingle = "123456789";
			    
			    if (checkStrSingle(str, mskUnitIDSingle) == false) {
				    return false;
			    }
		    }
		    if (str.Length == 2)
		    {
			    string mskUnitIDDouble1;
			    string mskUnitIDDouble2;
			    
			    if(IsVersionOver2_6())
			    {
				    mskUnitIDDouble1 = 
				    mskUnitIDDouble2 = "0123456789";
			    }
			    else
			    {
				    mskUnitIDDouble1 = "123456789";
				    mskUnitIDDouble2 = "0123456789";
			    }

			    if (checkStrDouble(str, mskUnitIDDouble1, mskUnitIDDouble2) == false)
			    {
				    return false;
			    }
		    }
		    return true;
	    }
	    
	    public void setVersion(string str)
	    {
	    	        m_version = str;
	    }
	    
	    /// <summary>
	    /// A null version counts as 2.6 or later. reg2 accepts a single major digit from 3 to 9
	    /// followed by a dot and digits, so "3.0" matches and "2.5" matches neither pattern.
	    /// </summary>
	    public bool IsVersionOver2_6()
	    {
	    	if(m_version == null)
	    		return true;
	    	
		    // The minor part must start with 6 to 9, so "2.6", "2.61" and "2.66" match, but "2.10"
		    // fails.
		    System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[2]\.[6-9][0-9]*$");
		    System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex(@"^[3-9]\.[0-9]+$");
		    // Perform Match
		    System.Text.RegularExpressions.Match m1 = reg1.Match(m_version);
		    System.Text.RegularExpressions.Match m2;

		    m2 = reg2.Match(m_version);
			if(m1.Success ||m2.Success)
			{
		    	return true;
			}
			else
			{
		    	return false;
			}
	    }

	    /// <summary>
	    /// Holds the last accepted text for each idx used by checkTextBox.
	    /// </summary>
	    private System.Collections.ArrayList m_oldStrList;
	    /// <summary>
	    /// Set only by setVersion and read by IsVersionOver2_6.
	    /// </summary>
	    private string m_version;
    }
}
