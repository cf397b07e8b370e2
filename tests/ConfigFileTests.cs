/*
 * Drives the config file menu handlers of a connected main window and checks what reaches the
 * screen. Save points the save dialog at one temporary file and calls the save handler. The tests
 * then change fields and call the open handler on that file. One test checks that values from
 * several tabs come back; the other damages the file and checks the message shown and the field
 * typed after saving.
 */
using System.IO;
using System.Windows.Forms;
using RFModem.Gui;
using Xunit;
using static RFModem.Tests.Jobs;

namespace RFModem.Tests
{
    /// <summary>File > Save Config File and Open Config File through their handlers, connected.</summary>
    public class ConfigFileTests
    {
        /// <summary>
        /// One file in a folder under the temp path, created on first use and shared by every test
        /// here.
        /// </summary>
        static readonly string FilePath = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rfmodem-test")).FullName, "config.xml");

        /// <summary>Picks path in the handler's file dialog (as a user types it and clicks the button).</summary>
        static Answers PickFile(MainGUI form, string dialog, string path, params DialogResult[] then)
        {
            FormKit.Get<FileDialog>(form, dialog).FileName = path;
            // The first answer closes the file dialog with OK; the answers passed in follow, one
            // for each later dialog.
            DialogResult[] answers = new DialogResult[then.Length + 1];
            answers[0] = DialogResult.OK;
            then.CopyTo(answers, 1);
            return new Answers(answers);
        }

        static void Save(MainGUI form)
        {
            // Each save starts with no older file at the path.
            File.Delete(FilePath);
            using (PickFile(form, "saveFileDialog1", FilePath))
            {
                FormKit.Call(form, "SetFileSave_MenuItem_Click", form, System.EventArgs.Empty);
            }
        }

        [Fact]
        public void SavedValuesComeBackOnEveryTab()
        {
            Connected(form =>
            {
                FormKit.Get<ComboBox>(form, "cmbStopBit").SelectedIndex = 1;
                Type(form, "txtNodeIDOffset", "21");
                Type(form, "txtPStartCode", "0A");
                Type(form, "txtModemID1", "5");
                // The values typed next differ from the saved ones, so each assert below shows
                // that the open restored them.
                Save(form);
                FormKit.Get<ComboBox>(form, "cmbStopBit").SelectedIndex = 0;
                Type(form, "txtNodeIDOffset", "77");
                Type(form, "txtPStartCode", "02");
                Type(form, "txtModemID1", "");

                using (PickFile(form, "openFileDialog2", FilePath))
                {
                    FormKit.Call(form, "SetFileOpen_MenuItem_Click", form, System.EventArgs.Empty);
                }

                Assert.Equal(1, FormKit.Get<ComboBox>(form, "cmbStopBit").SelectedIndex);
                Assert.Equal("21", Text(form, "txtNodeIDOffset"));
                Assert.Equal("0A", Text(form, "txtPStartCode"));
                Assert.Equal("5", Text(form, "txtModemID1"));
            });
            File.Delete(FilePath);
        }

        [Theory]
        [InlineData("<IDOFFSET>0</IDOFFSET>", "not a config file", 60)]
        [InlineData("<MODEL>WS-Z8000A</MODEL>", "<MODEL>WS-Z5037</MODEL>", 64)]
        [InlineData("<IDOFFSET>0</IDOFFSET>", "<IDOFFSET>12a</IDOFFSET>", 15)]
        public void ARejectedFileShowsItsMessageAndLeavesTheScreen(string saved, string changed, int message)
        {
            Connected(form =>
            {
                Save(form);
                string text = File.ReadAllText(FilePath);
                // Text starting with '<' swaps one element of the saved file, for example IDOFFSET
                // 0 becoming 12a; any other text replaces the whole file.
                File.WriteAllText(FilePath, changed.StartsWith("<") ? text.Replace(saved, changed) : changed);
                Type(form, "txtNodeIDOffset", "77");

                using (Answers answers = PickFile(form, "openFileDialog2", FilePath, DialogResult.OK))
                {
                    FormKit.Call(form, "SetFileOpen_MenuItem_Click", form, System.EventArgs.Empty);
                    // The second dialog answered, after the file dialog, must show the case's
                    // message.
                    Assert.Equal(Str(message), answers.Seen[1]);
                }
                Assert.Equal("77", Text(form, "txtNodeIDOffset"));
            });
            File.Delete(FilePath);
        }
    }
}
