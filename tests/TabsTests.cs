/*
 * Exercises the MainGUI form's tab behaviour by setting its controls directly and calling its
 * private handlers by name, with one shown form per test that Dispose tears down. C fetches a
 * named control or field and Call invokes a named method, both through FormKit. Type sets text and
 * raises Modified, so the form's entry check runs. Answer closes every modal window an action
 * opens and returns their titles, which lets tests count the boxes a change raises. Select brings
 * a control's tab page forward before Visible is asserted, because a control under a hidden page
 * reports Visible false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RFModem.Gui;
using RfModem.Domain.Common;
using Xunit;

namespace RFModem.Tests
{
    // The tabs' own behaviour, through the form's handlers as the window wires them (run under Xvfb).
    public class TabsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new TabsTests instance for every test, so the constructor and Dispose
        /// bracket each test with its own form.
        /// </summary>
        readonly MainGUI f = new MainGUI();

        public TabsTests() { f.Show(); }
        public void Dispose() { f.Dispose(); }

        T C<T>(string name) { return FormKit.Get<T>(f, name); }
        object Call(string name, params object[] a) { return FormKit.Call(f, name, a); }
        void Click(string handler) { Call(handler, null, EventArgs.Empty); }
        /// <summary>
        /// Assigning Text clears Modified, so Modified is set afterwards. Changing it raises
        /// ModifiedChanged, and the handlers found in EveryCheckedBoxKeepsItsOwnLastGoodText are
        /// named after that event.
        /// </summary>
        static void Type(TextBox b, string s) { b.Text = s; b.Modified = true; }

        // Runs act, answering every modal window it opens (message box or dialog); returns their titles.
        static List<string> Answer(DialogResult answer, Action act)
        {
            // A WinForms Timer ticks through the message loop that a modal window runs. Its tick
            // can therefore reach the window while act is still blocked inside ShowDialog.
            var seen = new List<string>();
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form changes Application.OpenForms
                // while the loop is running. Setting DialogResult on a modal form closes it and
                // makes ShowDialog return that value.
                foreach (Form w in Application.OpenForms.Cast<Form>().Where(w => w.Modal).ToList())
                {
                    seen.Add(w.Text);
                    w.DialogResult = answer;
                }
            };
            t.Start();
            // The timer is disposed even when act throws, so no later tick closes windows
            // belonging to another test.
            try { act(); } finally { t.Dispose(); }
            return seen;
        }

        void Select(Control c)
        {
            // Selects on tabConfig each TabPage found among c's parents, so c can report Visible
            // true.
            for (Control p = c; p != null; p = p.Parent)
            {
                if (p is TabPage) C<TabControl>("tabConfig").SelectedTab = (TabPage)p;
            }
        }

        /// <summary>
        /// Each row types a good value and then the same value with one refused character added: a
        /// letter in a decimal box, G in a hex box, a dash in the broadcast address, or a point in
        /// a signed offset. The box must restore the last accepted text and clear Modified.
        /// </summary>
        [Theory]
        [InlineData("txtNodeIDOffset", "12", "12A")]
        [InlineData("txtEncryptionKey16", "aF09", "aF0G")]
        [InlineData("txtSBcastAddr", "FF", "FF-")]
        [InlineData("txtCOffset", "-5", "-5.")]
        [InlineData("txtUnit44", "3", "3a")]
        public void EntryRefusesOtherCharactersAndRestoresTheLastGoodText(string box, string good, string bad)
        {
            TextBox b = C<TextBox>(box);
            Type(b, good);
            Type(b, bad);
            Assert.Equal(good, b.Text);
            Assert.False(b.Modified);
        }

        [Fact]
        public void EveryCheckedBoxKeepsItsOwnLastGoodText()
        {
            // Every private instance method ending in _ModifiedChanged names its TextBox. For
            // example, txtUnit44_ModifiedChanged gives txtUnit44.
            TextBox[] boxes = typeof(MainGUI).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Where(m => m.Name.EndsWith("_ModifiedChanged"))
                .Select(m => C<TextBox>(m.Name.Replace("_ModifiedChanged", ""))).ToArray();
            // 163 pins the number of such handlers, so adding or removing a checked box changes
            // this count.
            Assert.Equal(163, boxes.Length);
            for (int i = 0; i < boxes.Length; i++) Type(boxes[i], (i + 1).ToString());
            // Each box first gets a distinct value, i+1, and then receives an entry with an x
            // appended. If the boxes shared one saved text, a restore would bring back another
            // box's number.
            foreach (TextBox b in boxes) Type(b, b.Text + "x");
            for (int i = 0; i < boxes.Length; i++) Assert.Equal((i + 1).ToString(), boxes[i].Text);
        }

        /// <summary>
        /// Per the row comments, cmbDataBit index 1 is 7 bits and cmbParity indexes 0, 1 and 2 are
        /// none, odd and even. A thenParity of -1 skips the second parity change.
        /// </summary>
        [Theory]
        [InlineData(0, -1, true, 0, 0)]   // no parity, then 7 bits: refused, 8 bits again
        [InlineData(2, 0, true, 1, 2)]    // 7 bits with even parity, then no parity: refused, even again
        [InlineData(1, -1, false, 1, 1)]  // 7 bits with odd parity
        public void SevenDataBitsWithoutParityIsRefused(int parity, int thenParity, bool refused, int expDataBit, int expParity)
        {
            ComboBox p = C<ComboBox>("cmbParity"), d = C<ComboBox>("cmbDataBit");
            d.SelectedIndex = 0;
            List<string> boxes = Answer(DialogResult.OK, () =>
            {
                p.SelectedIndex = parity;
                d.SelectedIndex = 1;
                if (thenParity >= 0) p.SelectedIndex = thenParity;
            });
            // A refusal shows exactly one window, and the combo that caused it snaps back to its
            // previous index.
            Assert.Equal(refused ? 1 : 0, boxes.Count);
            Assert.Equal(expDataBit, d.SelectedIndex);
            Assert.Equal(expParity, p.SelectedIndex);
        }

        [Fact]
        public void SetDefaultResetsTheComTab()
        {
            string[] combos = { "cmbBaudrate", "cmbParity", "cmbDataBit", "cmbStopBit" };
            // other holds non-default indexes. The Default button must bring every combo back to
            // index 0 without opening any window.
            int[] other = { 5, 2, 1, 1 };
            for (int i = 0; i < combos.Length; i++) C<ComboBox>(combos[i]).SelectedIndex = other[i];
            Assert.Empty(Answer(DialogResult.OK, () => Click("btnDefaultCom_Click")));
            foreach (string c in combos) Assert.Equal(0, C<ComboBox>(c).SelectedIndex);
        }

        [Theory]
        [InlineData("btnModbusRTU_Click", "Time 4 Enable 0/1/LittleEndian Crc None -2/2/LittleEndian")]
        [InlineData("btnModbusASCII_Click", "Mark 3A-0D+1 Enable 1/2/HexadecimalNumber Sum None -2/2/HexadecimalNumber")]
        [InlineData("btnTransparent_Click", "Time 4 Disable None")]
        public void PresetFillsTheProtocolTabWithSettingsTheCheckAccepts(string preset, string expected)
        {
            // The protocol tab is shown, so the Visible check on txtSilentInterval reflects the
            // preset's through mode.
            Select(C<Control>("grpPacket"));
            Click(preset);
            // getProtocolConfigConvert turns the screen into a domain Protocol. The string built
            // below holds the through mode, then DeviEnable with address fields only when Enable,
            // then the check method with its fields only when it is not None.
            var p = (RfModem.Domain.Common.Protocol)Call("getProtocolConfigConvert");
            string s = p.ThroughMode == ProtocolThrough.Mark
                ? string.Format("Mark {0:X2}-{1:X2}+{2}", p.PacketStartCode, p.PacketEndCode, p.PacketOffset)
                : "Time " + p.SilentChar;
            s += " " + p.DeviEnable;
            if (p.DeviEnable == ProtocolDeviEnable.Enable) s += string.Format(" {0}/{1}/{2}", p.AddressOffset, p.AddressLength, p.AddressFormat);
            s += " " + p.CheckMethod;
            if (p.CheckMethod != ProtocolMethod.None) s += string.Format(" {0} {1}/{2}/{3}", p.CheckCode, p.CheckOffset, p.CheckLength, p.CheckFormat);
            Assert.Equal(expected, s);
            Assert.Equal(p.ThroughMode == ProtocolThrough.Time, C<TextBox>("txtSilentInterval").Visible);

            // The same check the Set button applies to the screen (Setting, MainGUI.ReadAndWrite.cs).
            var cfg = new ApplicationConfig();
            // saveConfig fills cfg from the screen. setConfigInst then hands over the form's
            // m_com, m_node, m_prot and m_select, and setConfigData must run before
            // checkConfigData is asked to accept the result.
            Call("saveConfig", cfg);
            cfg.setConfigInst(C<global::RFModem.Gui.Communication>("m_com"), C<global::RFModem.Gui.Nodeinfo>("m_node"), C<global::RFModem.Gui.Protocol>("m_prot"), C<NumRange>("m_select"));
            cfg.setConfigData();
            Assert.True(cfg.checkConfigData(false, false));
        }

        [Theory]
        [InlineData("cmbPType", 1, "txtSilentInterval", "txtPStartCode")]
        [InlineData("cmbPType", 0, "txtPOffset2nd", "lblSilentInterval")]
        [InlineData("cmbSType", 0, "lblSBcastSend", "txtSOffset")]
        [InlineData("cmbSType", 1, "txtSBcastAddr", "lblSFixSend")]
        [InlineData("cmbSType", 2, "lblSFixSend", "cmbSForm2nd")]
        [InlineData("cmbBindType", 1, "grpBindEach", "grpBindGroup")]
        [InlineData("cmbBindType", 0, "grpBindGroup", "btnEachAllClear")]
        public void ChoiceShowsTheFieldsItNames(string combo, int index, string shown, string hidden)
        {
            ComboBox c = C<ComboBox>(combo);
            Select(c);
            // The combo first moves to the next index, wrapping with the modulo, so selecting
            // index afterwards always raises SelectedIndexChanged even if index was already
            // selected.
            c.SelectedIndex = (index + 1) % c.Items.Count;
            c.SelectedIndex = index;
            Assert.True(C<Control>(shown).Visible);
            Assert.False(C<Control>(hidden).Visible);
        }

        [Theory]
        [InlineData(true, true, false, true, false)]
        [InlineData(true, true, true, true, true)]
        [InlineData(true, false, true, false, false)]
        [InlineData(false, true, true, false, false)]
        public void AesKeyWordsAreEditableOnlyWhenTheKeyChanges(bool aes, bool change, bool aes256, bool first8, bool last8)
        {
            // A control inside a disabled GroupBox reports Enabled false. Both groups are enabled
            // first, so the asserted values depend only on the three choices.
            C<GroupBox>("grpAESType").Enabled = C<GroupBox>("grpAESKey").Enabled = true;
            C<CheckBox>("chkAESSecure").Checked = aes;
            C<RadioButton>(change ? "radAESKeyChange" : "radAESKeyNotChange").Checked = true;
            C<RadioButton>(aes256 ? "radAES256" : "radAES128").Checked = true;
            // radAESKeyInit follows the AES check box. txtEncryptionKey08 needs AES on and Change
            // chosen, and txtEncryptionKey09 also needs AES256.
            Assert.Equal(aes, C<RadioButton>("radAESKeyInit").Enabled);
            Assert.Equal(first8, C<TextBox>("txtEncryptionKey08").Enabled);
            Assert.Equal(last8, C<TextBox>("txtEncryptionKey09").Enabled);
        }

        [Theory]
        [InlineData(1, 2)]
        [InlineData(2, 4)]
        [InlineData(3, 7)]
        [InlineData(4, 13)]
        [InlineData(5, 25)]
        public void NumberOfGroupsGivesThatManyRowsWithDisjointRanges(int group, int rows)
        {
            ComboBox[] r = Enumerable.Range(1, 25).Select(i => C<ComboBox>("cmbNumRange" + i)).ToArray();
            // Bind type 0 shows the group rows. cmbGroup is set to 0 first, so choosing group
            // always raises a change.
            C<ComboBox>("cmbBindType").SelectedIndex = 0;
            Select(r[0]);
            C<ComboBox>("cmbGroup").SelectedIndex = 0;
            C<ComboBox>("cmbGroup").SelectedIndex = group;
            for (int i = 0; i < 25; i++)
            {
                // Each visible row lists rows+1 entries and starts at index 0. Rows past the count
                // are emptied, left without a selection and hidden.
                Assert.Equal(i < rows ? rows + 1 : 0, r[i].Items.Count);
                Assert.Equal(i < rows ? 0 : -1, r[i].SelectedIndex);
                Assert.Equal(i < rows, r[i].Visible);
            }

            // A range taken in row 1 leaves the other rows; taking another one gives it back.
            string first = (string)r[0].Items[1], second = (string)r[0].Items[2];
            r[0].SelectedIndex = 1;
            for (int i = 1; i < rows; i++) Assert.DoesNotContain(first, r[i].Items.Cast<string>());
            // Moving row 1 from first to second must return first to the other rows and remove
            // second from them.
            r[0].SelectedItem = second;
            for (int i = 1; i < rows; i++)
            {
                Assert.Contains(first, r[i].Items.Cast<string>());
                Assert.DoesNotContain(second, r[i].Items.Cast<string>());
            }
        }

        [Theory]
        [InlineData(DialogResult.OK, "5")]
        [InlineData(DialogResult.Cancel, "9")]
        public void ClearResetsTheUnitNumbersAfterConfirming(DialogResult answer, string unit5)
        {
            Type(C<TextBox>("txtUnit05"), "9");
            // Exactly one confirmation window opens. With OK, txtUnit05 goes back to 5 with a
            // White background. With Cancel, it keeps the typed 9 and stays PaleGreen.
            Assert.Single(Answer(answer, () => Click("btnEachAllClear_Click")));
            Assert.Equal(unit5, C<TextBox>("txtUnit05").Text);
            Assert.Equal(unit5 == "5" ? "White" : "PaleGreen", C<TextBox>("txtUnit05").BackColor.Name);
        }

        [Fact]
        public void AboutOpensAndCloses()
        {
            string title;
            // The title is read from a separate AboutSoft, so the test need not know it. The menu
            // handler must open exactly one modal window with that title.
            using (var about = new global::RFModem.AboutSoft()) title = about.Text;
            Assert.Equal(new[] { title }, Answer(DialogResult.Cancel, () => Click("Version_MenuItem_Click")));
        }
    }
}
