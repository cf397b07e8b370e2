/*
 * Checks what MainGUI shows right after it is built, with and without a config.xml beside the test
 * host. Each test first deletes or writes that file, then builds the window through FormKit.With.
 * It reads the controls, and the private ApplicationConfig objects m_setting and m_startSetting,
 * by field name. The written file sets a value in every section, so a value that lands in the
 * wrong control shows up as a mismatch. DEV-MODE decides whether the firmware target and the
 * whitening box stay available.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RFModem.Gui;
using Xunit;

namespace RFModem.Tests
{
    public class StartTests
    {
        // Config.fileOpen looks beside Application.ExecutablePath, here the test host's exe.
        static readonly string ConfigPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "config.xml");

        /// <summary>
        /// Shorthands over FormKit.Get. A mistyped name throws rather than giving a default value.
        /// </summary>
        static string Text(MainGUI f, string name) { return FormKit.Get<Control>(f, name).Text; }
        static int Index(MainGUI f, string name) { return FormKit.Get<ComboBox>(f, name).SelectedIndex; }
        static bool Checked(MainGUI f, string name) { return FormKit.Get<CheckBox>(f, name).Checked; }

        [Fact]
        public void WithoutConfigXmlTheTabsHoldTheDefaults()
        {
            // With the file deleted, the window has to build its defaults without failing.
            File.Delete(ConfigPath);
            FormKit.With(f =>
            {
                // Index 0 is each combo's first item. The text boxes hold the built-in defaults,
                // hex fields shown in upper-case hex.
                Assert.Equal(0, Index(f, "cmbSetTarget"));
                Assert.Equal(0, Index(f, "cmbBaudrate"));
                Assert.Equal(0, Index(f, "cmbParity"));
                Assert.Equal("0", Text(f, "txtNodeIDOffset"));
                Assert.Equal("E48A", Text(f, "txtSecureKey1"));
                Assert.False(Checked(f, "chkAESSecure"));
                Assert.Equal(0, Index(f, "cmbPType"));
                Assert.Equal("4", Text(f, "txtSilentInterval"));
                Assert.Equal("02", Text(f, "txtPStartCode"));
                Assert.Equal("FFFF", Text(f, "txtSBcastAddr"));
                Assert.Equal(0, Index(f, "cmbBindType"));
                Assert.Equal(0, Index(f, "cmbGroup"));
                Assert.Equal("7", Text(f, "txtUnit07"));
                // The defaults, taken back from the controls, are settings Set accepts.
                Assert.True(FormKit.Get<ApplicationConfig>(f, "m_setting").checkConfigData(false, true));
            });
        }

        [Theory]
        [InlineData(0, 0)] // the target choice is hidden: the target is the unit
        [InlineData(1, 1)] // developer mode keeps the file's firmware target
        public void WithConfigXmlTheTabsHoldItsValues(int devMode, int target)
        {
            // TARGET is 1 in the file; whether the window keeps it depends on DEV-MODE, as the
            // cases above state.
            File.WriteAllText(ConfigPath, "<ApplicationConfig><TARGET>1</TARGET><TABSELECT>2</TABSELECT>"
                + "<BAUDRATE>4</BAUDRATE><PARITY>2</PARITY><IDOFFSET>123</IDOFFSET><WHITENING>1</WHITENING>"
                + "<AESENCRYPTENABLE>2</AESENCRYPTENABLE><ENCRYPTENABLE>1</ENCRYPTENABLE>"
                + "<ENCRYPTKEY1>E48A</ENCRYPTKEY1><ENCRYPTKEY2>87A3</ENCRYPTKEY2><ENCRYPTKEY3>D25A</ENCRYPTKEY3>"
                + "<ENCRYPTKEY4>7C1C</ENCRYPTKEY4><ENCRYPTKEY5>101E</ENCRYPTKEY5><ENCRYPTKEY6>8165</ENCRYPTKEY6>"
                + "<ENCRYPTKEY7>E15B</ENCRYPTKEY7><ENCRYPTKEY8>7F61</ENCRYPTKEY8>"
                + "<THROUGH>2</THROUGH><SILENTCHAR>12</SILENTCHAR><FMT2ENABLE>2</FMT2ENABLE>"
                + "<P-STARTCODE>3A</P-STARTCODE><P-ENDCODE>0D</P-ENDCODE><P-OFFSET>1</P-OFFSET>"
                + "<P-STARTCODE2ND>06</P-STARTCODE2ND><P-ENDCODE2ND>07</P-ENDCODE2ND><P-OFFSET2ND>2</P-OFFSET2ND>"
                + "<S-DEVIENABLE>2</S-DEVIENABLE><S-OFFSET>3</S-OFFSET><S-LENGTH>2</S-LENGTH>"
                + "<S-OFFSET2ND>4</S-OFFSET2ND><S-LENGTH2ND>3</S-LENGTH2ND><S-BCASTADDR>00FF</S-BCASTADDR>"
                + "<C-CHECK>2</C-CHECK><C-OFFSET>-2</C-OFFSET><C-LENGTH>2</C-LENGTH>"
                + "<BINDTYPE>1</BINDTYPE><GROUP>1</GROUP><MODEMID1>5</MODEMID1>"
                + "<DEV-MODE>" + devMode + "</DEV-MODE><DEV-MODE2>" + devMode + "</DEV-MODE2></ApplicationConfig>");
            // The finally removes the file even when an assert fails, so the next test does not
            // load it.
            try
            {
                FormKit.With(f =>
                {
                    Assert.Equal(target, Index(f, "cmbSetTarget"));
                    // TABSELECT 2 selects tab index 2.
                    Assert.Equal(2, FormKit.Get<TabControl>(f, "tabConfig").SelectedIndex);
                    // Some file values map straight to combo indexes (BAUDRATE 4 gives index 4,
                    // PARITY 2 gives index 2). Others are one above the index or mean checked:
                    // THROUGH 2 gives cmbPType 1, S-DEVIENABLE 2 gives cmbSType 1, and
                    // AESENCRYPTENABLE 2 checks chkAESSecure.
                    Assert.Equal(4, Index(f, "cmbBaudrate"));
                    Assert.Equal(2, Index(f, "cmbParity"));
                    Assert.Equal("123", Text(f, "txtNodeIDOffset"));
                    Assert.True(Checked(f, "chkWhitening"));
                    // chkWhitening keeps the file's checked state in both cases, but it can be
                    // edited only in developer mode.
                    Assert.Equal(devMode == 1, FormKit.Get<CheckBox>(f, "chkWhitening").Enabled);
                    Assert.True(Checked(f, "chkAESSecure"));
                    Assert.Equal(1, Index(f, "cmbPType"));
                    Assert.Equal("3A", Text(f, "txtPStartCode"));
                    Assert.Equal(1, Index(f, "cmbSType"));
                    Assert.Equal("-2", Text(f, "txtCOffset"));
                    Assert.Equal(1, Index(f, "cmbGroup"));
                    Assert.Equal("5", Text(f, "txtModemID1"));
                    // Taken back from the controls, the values are the file's, now and in the start snapshot.
                    foreach (string name in new[] { "m_setting", "m_startSetting" })
                    {
                        // Both objects are rebuilt from the controls. The expected row repeats the
                        // file's own numbers, so the combos' shifted indexes map back to 2 for
                        // AES, through mode and deviation, and m_target follows DEV-MODE.
                        ApplicationConfig s = FormKit.Get<ApplicationConfig>(f, name);
                        Assert.Equal(new object[] { target, 4, "123", 1, 2, 2, "3A", 2, 1, "5", devMode },
                            new object[] { s.m_target, s.m_baudrate, s.m_IdOffset, s.m_WhiteningEnable, s.m_aesEncryptEnable,
                                s.m_throughMode, s.m_pStartCode, s.m_deviEnable, s.m_group, s.m_modem1, s.m_devMode2 });
                    }
                });
            }
            finally
            {
                File.Delete(ConfigPath);
            }
        }
    }
}
