/*
 * Holds a node's settings in plain objects marked for XML serialization. One group holds AES
 * values: an enable int, a type int, a key-setting int and sixteen key strings. A second group
 * holds an enable int and eight key strings. ID-offset, whitening and extended-group values live
 * in further structures. Nodeinfo builds one of each sub-structure in its constructor and keeps
 * them private, so callers reach every value only through paired set/get methods. Each of those
 * methods touches exactly one field and performs no checks, and no call order is required between
 * them.
 */
using System;
using System.Xml.Serialization;


namespace RFModem.Gui
{
    #region Nodeinfo Data Structure XML Serialzie
    /// <summary>
    /// When an instance is the root object handed to XmlSerializer, XmlRoot names the outer element
    /// NodeinfoAESEncryptStructure, and each public field below becomes a child element named after
    /// the field.
    /// </summary>
    [XmlRoot("NodeinfoAESEncryptStructure")]
    public class NodeinfoAESEncryptStructure
    {
        /// <summary>
        /// Enable, type and key-setting are plain ints with no range enforced anywhere in this
        /// file, so any int a caller passes is stored as given.
        /// </summary>
        public int m_aesEncryptEnable;
        public int m_aesEncryptType;
        public int m_aesEncryptKeySetting;
        /// <summary>
        /// Sixteen separate key fields rather than an array, each with its own setAesEncryptKeyN
        /// and getAesEncryptKeyN on Nodeinfo. Adding or removing a key means changing the field,
        /// its constructor line and both accessors together.
        /// </summary>
        public string m_aesEncryptKey1;
        public string m_aesEncryptKey2;
        public string m_aesEncryptKey3;
        public string m_aesEncryptKey4;
        public string m_aesEncryptKey5;
        public string m_aesEncryptKey6;
        public string m_aesEncryptKey7;
        public string m_aesEncryptKey8;
        public string m_aesEncryptKey9;
        public string m_aesEncryptKey10;
        public string m_aesEncryptKey11;
        public string m_aesEncryptKey12;
        public string m_aesEncryptKey13;
        public string m_aesEncryptKey14;
        public string m_aesEncryptKey15;
        public string m_aesEncryptKey16;

        /// <summary>
        /// Starts every int at 0 and every key at an empty string, so the key getters return ""
        /// rather than null on a fresh object. A setter can still store null later, since nothing
        /// checks its argument.
        /// </summary>
        public NodeinfoAESEncryptStructure()
        {
            m_aesEncryptEnable = 0;
            m_aesEncryptType = 0;
            m_aesEncryptKeySetting = 0;
            m_aesEncryptKey1 = "";
            m_aesEncryptKey2 = "";
            m_aesEncryptKey3 = "";
            m_aesEncryptKey4 = "";
            m_aesEncryptKey5 = "";
            m_aesEncryptKey6 = "";
            m_aesEncryptKey7 = "";
            m_aesEncryptKey8 = "";
            m_aesEncryptKey9 = "";
            m_aesEncryptKey10 = "";
            m_aesEncryptKey11 = "";
            m_aesEncryptKey12 = "";
            m_aesEncryptKey13 = "";
            m_aesEncryptKey14 = "";
            m_aesEncryptKey15 = "";
            m_aesEncryptKey16 = "";
        }
    }

    /// <summary>
    /// Same pattern as the AES structure but smaller: one int enable value and eight key strings.
    /// They are reached through setEncryptKey1..8 and getEncryptKey1..8 on Nodeinfo.
    /// </summary>
    [XmlRoot("NodeinfoEncryptStructure")]
    public class NodeinfoEncryptStructure
    {
        public int m_encryptEnable;
        public string m_encryptKey1;
        public string m_encryptKey2;
        public string m_encryptKey3;
        public string m_encryptKey4;
        public string m_encryptKey5;
        public string m_encryptKey6;
        public string m_encryptKey7;
        public string m_encryptKey8;

        /// <summary>
        /// Defaults match the AES structure: 0 for the enable value and empty strings for all eight
        /// keys.
        /// </summary>
        public NodeinfoEncryptStructure()
        {
            m_encryptEnable = 0;
            m_encryptKey1 = "";
            m_encryptKey2 = "";
            m_encryptKey3 = "";
            m_encryptKey4 = "";
            m_encryptKey5 = "";
            m_encryptKey6 = "";
            m_encryptKey7 = "";
            m_encryptKey8 = "";
        }
    }

    /// <summary>
    /// Facade over five sub-structures. The fields have no access modifier and so are private,
    /// which makes the accessor methods below the only way in; each accessor forwards one value to
    /// or from one sub-structure field.
    /// </summary>
    [XmlRoot("Nodeinfo")]
    public class Nodeinfo
    {
        NodeinfoWhiteningStructure m_WhiteningStructure;
        NodeinfoIdOffsetStructure m_idOffsetStructure;
        NodeinfoExtendedGroupStructure m_extendedGroupStructure;
        NodeinfoAESEncryptStructure m_aesEncryptStructure;
        NodeinfoEncryptStructure m_encryptStructure;

        /// <summary>
        /// Creates all five sub-structures up front. Every accessor dereferences one of these
        /// fields without a null check, so none of them may be left unassigned.
        /// </summary>
        public Nodeinfo()
        {
            m_idOffsetStructure = new NodeinfoIdOffsetStructure();
            m_WhiteningStructure = new NodeinfoWhiteningStructure();
            m_extendedGroupStructure = new NodeinfoExtendedGroupStructure();
            m_aesEncryptStructure = new NodeinfoAESEncryptStructure();
            m_encryptStructure = new NodeinfoEncryptStructure();
        }

        #region Set Function
        /// <summary>
        /// Stores the string as given, with no parsing or format check, so getIdOffset returns
        /// exactly the text passed here.
        /// </summary>
        public void setIdOffset(string str)
        {
            this.m_idOffsetStructure.m_idOffset = str;
        }

        /// <summary>
        /// Takes the value boxed as ValueType. getWhiteningEnable reads it back through a cast to
        /// uint, so whatever is stored here must be something that cast accepts.
        /// </summary>
        public void setWhiteningEnable(ValueType whitening)
        {
            this.m_WhiteningStructure.m_whitening = whitening;
        }



        public void setExtendedGroup(int mode)
        {
            this.m_extendedGroupStructure.m_extendedGroup = mode;
        }

        /// <summary>
        /// Enable values are stored as ints without mapping. For example, passing 1 makes
        /// getAESEncryptEnable return 1; what each number means is left to the caller.
        /// </summary>
        public void setAESEncryptEnable(int mode)
        {
            this.m_aesEncryptStructure.m_aesEncryptEnable = mode;
        }

        /// <summary>
        /// This sets the AES key-setting mode.
        /// </summary>
        public void setAESEncryptKeySetting(int mode)
        {
            this.m_aesEncryptStructure.m_aesEncryptKeySetting = mode;
        }

        /// <summary>
        /// Written into the same sub-structure as the AES enable and key-setting values, so all
        /// three live in one NodeinfoAESEncryptStructure object.
        /// </summary>
        public void setAESEncryptType(int mode)
        {
            this.m_aesEncryptStructure.m_aesEncryptType = mode;
        }

        /// <summary>
        /// Each setAesEncryptKeyN writes only m_aesEncryptKeyN. For example,
        /// setAesEncryptKey3("AB") followed by getAesEncryptKey3() returns "AB", while keys 1–2 and
        /// 4–16 keep their previous values.
        /// </summary>
        public void setAesEncryptKey1(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey1 = str;
        }

        public void setAesEncryptKey2(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey2 = str;
        }

        public void setAesEncryptKey3(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey3 = str;
        }

        public void setAesEncryptKey4(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey4 = str;
        }

        public void setAesEncryptKey5(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey5 = str;
        }

        public void setAesEncryptKey6(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey6 = str;
        }

        public void setAesEncryptKey7(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey7 = str;
        }

        public void setAesEncryptKey8(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey8 = str;
        }

        public void setAesEncryptKey9(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey9 = str;
        }

        public void setAesEncryptKey10(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey10 = str;
        }

        public void setAesEncryptKey11(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey11 = str;
        }

        public void setAesEncryptKey12(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey12 = str;
        }

        public void setAesEncryptKey13(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey13 = str;
        }

        public void setAesEncryptKey14(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey14 = str;
        }

        public void setAesEncryptKey15(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey15 = str;
        }

        public void setAesEncryptKey16(string str)
        {
            this.m_aesEncryptStructure.m_aesEncryptKey16 = str;
        }

        /// <summary>
        /// Returns the same field that setAESEncryptKeySetting writes.
        /// </summary>
        public int getAESEncryptKeySetting()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKeySetting;
        }

        public int getAESEncryptType()
        {
            return this.m_aesEncryptStructure.m_aesEncryptType;
        }

        /// <summary>
        /// Returns the exact string last set, "" if the setter was never called, or null if null
        /// was passed to the setter.
        /// </summary>
        public string getAesEncryptKey1()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey1;
        }

        public string getAesEncryptKey2()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey2;
        }

        public string getAesEncryptKey3()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey3;
        }

        public string getAesEncryptKey4()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey4;
        }

        public string getAesEncryptKey5()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey5;
        }

        public string getAesEncryptKey6()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey6;
        }

        public string getAesEncryptKey7()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey7;
        }

        public string getAesEncryptKey8()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey8;
        }

        public string getAesEncryptKey9()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey9;
        }

        public string getAesEncryptKey10()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey10;
        }

        public string getAesEncryptKey11()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey11;
        }

        public string getAesEncryptKey12()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey12;
        }

        public string getAesEncryptKey13()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey13;
        }

        public string getAesEncryptKey14()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey14;
        }

        public string getAesEncryptKey15()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey15;
        }

        public string getAesEncryptKey16()
        {
            return this.m_aesEncryptStructure.m_aesEncryptKey16;
        }

        /// <summary>
        /// Writes to the non-AES encryption structure, which is separate from the AES one. Setting
        /// this does not change getAESEncryptEnable, and the reverse also holds.
        /// </summary>
        public void setEncryptEnable(int mode)
        {
            this.m_encryptStructure.m_encryptEnable = mode;
        }

        /// <summary>
        /// This block has eight keys against sixteen for AES; setEncryptKeyN writes only
        /// m_encryptKeyN.
        /// </summary>
        public void setEncryptKey1(string str)
        {
            this.m_encryptStructure.m_encryptKey1 = str;
        }

        public void setEncryptKey2(string str)
        {
            this.m_encryptStructure.m_encryptKey2 = str;
        }

        public void setEncryptKey3(string str)
        {
            this.m_encryptStructure.m_encryptKey3 = str;
        }

        public void setEncryptKey4(string str)
        {
            this.m_encryptStructure.m_encryptKey4 = str;
        }

        public void setEncryptKey5(string str)
        {
            this.m_encryptStructure.m_encryptKey5 = str;
        }

        public void setEncryptKey6(string str)
        {
            this.m_encryptStructure.m_encryptKey6 = str;
        }

        public void setEncryptKey7(string str)
        {
            this.m_encryptStructure.m_encryptKey7 = str;
        }

        public void setEncryptKey8(string str)
        {
            this.m_encryptStructure.m_encryptKey8 = str;
        }
        #endregion Set Function

        #region Get Function
        /// <summary>
        /// Returns whatever setIdOffset last stored; before that, the value is whatever
        /// NodeinfoIdOffsetStructure's own constructor gives it.
        /// </summary>
        public String getIdOffset()
        {
            return this.m_idOffsetStructure.m_idOffset;
        }

        /// <summary>
        /// The cast to uint happens on every read. If the stored value cannot be cast that way, the
        /// call throws instead of returning a default.
        /// </summary>
        public uint getWhiteningEnable()
        {
            return (uint)this.m_WhiteningStructure.m_whitening;
        }

        public int getExtendedGroup()
        {
            return this.m_extendedGroupStructure.m_extendedGroup;
        }

        public int getAESEncryptEnable()
        {
            return this.m_aesEncryptStructure.m_aesEncryptEnable;
        }
        /// <summary>
        /// Reads the non-AES enable value, which is independent of getAESEncryptEnable just above.
        /// </summary>
        public int getEncryptEnable()
        {
            return this.m_encryptStructure.m_encryptEnable;
        }

        /// <summary>
        /// Returns key 1 of the eight, which is "" until setEncryptKey1 is called.
        /// </summary>
        public string getEncryptKey1()
        {
            return this.m_encryptStructure.m_encryptKey1;
        }

        public string getEncryptKey2()
        {
            return this.m_encryptStructure.m_encryptKey2;
        }

        public string getEncryptKey3()
        {
            return this.m_encryptStructure.m_encryptKey3;
        }

        public string getEncryptKey4()
        {
            return this.m_encryptStructure.m_encryptKey4;
        }

        public string getEncryptKey5()
        {
            return this.m_encryptStructure.m_encryptKey5;
        }

        public string getEncryptKey6()
        {
            return this.m_encryptStructure.m_encryptKey6;
        }

        public string getEncryptKey7()
        {
            return this.m_encryptStructure.m_encryptKey7;
        }

        public string getEncryptKey8()
        {
            return this.m_encryptStructure.m_encryptKey8;
        }
        #endregion Get Function


    }
    #endregion Nodeinfo Data Structure XML Serialzie
}
