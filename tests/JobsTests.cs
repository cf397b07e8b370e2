/*
 * Drives MainGUI's unit jobs through its private handlers against a UnitStandIn process. Jobs
 * supplies the plumbing, and Answers clicks through the modal boxes. Finish runs a handler, then
 * pumps WinForms messages and a private SynchronizationContext until m_app's Status is Active or
 * Idle, so a background job's completion runs on the test thread before the asserts. Connected
 * runs a test in a window built from defaults and already connected. An Answers object lives in a
 * using scope around a handler call, and its timer only fires while messages are pumped, either by
 * Finish or by a modal box's own loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RfModem.Domain.App;
using RFModem.Gui;
using Xunit;
using static RFModem.Tests.Jobs;

namespace RFModem.Tests
{
    /// <summary>
    /// Helpers for the window's jobs: modal boxes are answered as a user answers them (Answers);
    /// background jobs finish while Finish pumps messages.
    /// </summary>
    static class Jobs
    {
        /// <summary>
        /// Application.ExecutablePath is the test host, so this is the config.xml the window loads
        /// at start and writes on Set. Tests delete it to start from defaults.
        /// </summary>
        public static readonly string ConfigPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "config.xml");

        public static string Text(MainGUI form, string control)
        {
            // Controls are reached by field name. A mistyped name makes GetField return null, and
            // the call then throws.
            return FormKit.Get<Control>(form, control).Text;
        }

        public static void Type(MainGUI form, string control, string text)
        {
            FormKit.Get<Control>(form, control).Text = text;
        }

        /// <summary>A text of the window's string table.</summary>
        public static string Str(int id)
        {
            // StringTable is not public, so it is looked up by name and built through its
            // non-public constructor (the true argument). Comparing against it keeps the asserts
            // valid in any culture.
            Type table = typeof(MainGUI).Assembly.GetType("RFModem.Gui.StringTable");
            return (string)table.GetMethod("getString").Invoke(Activator.CreateInstance(table, true), new object[] { id });
        }

        /// <summary>
        /// Runs a handler, then pumps messages until the job it started has finished. As under
        /// Application.Run, the job's completion runs on this thread, between messages (Mono's
        /// WinForms context, which boxes would install, posts to the first thread that used it).
        /// </summary>
        public static void Finish(MainGUI form, string handler)
        {
            RfModemApp app = FormKit.Get<RfModemApp>(form, "m_app");
            // The current context is saved and replaced by ThisThread. AutoInstall is turned off
            // so a control or box created during the handler does not put a
            // WindowsFormsSynchronizationContext back in its place.
            SynchronizationContext context = SynchronizationContext.Current;
            ThisThread thread = new ThisThread();
            SynchronizationContext.SetSynchronizationContext(thread);
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                FormKit.Call(form, handler, form, EventArgs.Empty);
                // The loop stops once the status is Active or Idle, or after 30 seconds. A timeout
                // is not reported here, so the test's own asserts are what fail. Each pass handles
                // window messages, including the Answers timer, then runs whatever the job posted.
                DateTime end = DateTime.Now.AddSeconds(30);
                while (app.Status != AppStatus.Active && app.Status != AppStatus.Idle && DateTime.Now < end)
                {
                    Application.DoEvents();
                    thread.Run();
                }
            }
            finally
            {
                // Both are restored even when the handler throws, so later tests get the normal
                // WinForms behaviour back.
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>Keeps what is posted to it until the test thread runs it.</summary>
        sealed class ThisThread : SynchronizationContext
        {
            /// <summary>
            /// A ConcurrentQueue is used because Post is called from the job's worker thread while
            /// Run drains the queue on the test thread.
            /// </summary>
            readonly ConcurrentQueue<Action> m_posted = new ConcurrentQueue<Action>();

            /// <summary>
            /// Only Post is queued. Send keeps the base behaviour and runs at once on the calling
            /// thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                m_posted.Enqueue(() => d(state));
            }

            public void Run()
            {
                Action posted;
                // Drains everything queued, including actions posted while draining, then sleeps
                // 10 ms so the wait loop in Finish does not spin.
                while (m_posted.TryDequeue(out posted))
                {
                    posted();
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>Builds the window from defaults, connects it to a stand-in unit, runs body.</summary>
        public static void Connected(Action<MainGUI> body)
        {
            // Deleting the file first makes the window start from defaults. The delete at the end
            // removes what a Set wrote.
            File.Delete(ConfigPath);
            // The unit process is stopped only after FormKit.With has disposed the window.
            using (new UnitStandIn())
            {
                FormKit.With(form =>
                {
                    // The connect has finished before body runs, so every test starts with the
                    // unit's settings on the tabs.
                    Finish(form, "Connect_MenuItem_Click");
                    body(form);
                });
            }
            File.Delete(ConfigPath);
        }
    }

    /// <summary>The window's unit jobs through its own handlers, against the unit stand-in.</summary>
    public class JobsTests
    {
        [Fact]
        public void ConnectPutsTheUnitsSettingsOnTheTabsAndOpensTheConnectedItems()
        {
            File.Delete(ConfigPath);
            using (new UnitStandIn())
            {
                FormKit.With(form =>
                {
                    // An edit made before Connect must be replaced by the unit's offset of 0.
                    Type(form, "txtNodeIDOffset", "99");
                    Finish(form, "Connect_MenuItem_Click");

                    Assert.Equal("0", Text(form, "txtNodeIDOffset"));
                    Assert.Equal(Str(7), Text(form, "txtStateSetting"));
                    Assert.Equal(UnitStandIn.Generic, Text(form, "txtSoftwareName"));
                    // These items and btnSetting become enabled only by a successful connect; the
                    // next test checks that Set_MenuItem stays off after a failed one.
                    foreach (string item in new[] { "SetFileOpen_MenuItem", "SetFileSave_MenuItem", "Set_MenuItem", "FactoryShipmentSet_MenuItem" })
                    {
                        Assert.True(FormKit.Get<ToolStripMenuItem>(form, item).Enabled, item);
                    }
                    Assert.True(FormKit.Get<Button>(form, "btnSetting").Enabled);
                });
            }
        }

        [Fact]
        public void AUnitThatIsNotThereGivesMessage57AndTheDisconnectedState()
        {
            File.Delete(ConfigPath);
            // In Japanese, message 57 (unit not found) differs from 58 (no answer to a command).
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is restored in finally so the following tests, which run one at a time,
            // keep the host's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            try
            {
                // The name "-" opens a port with no unit behind it, so Connect fails.
                using (new UnitStandIn("-"))
                using (Answers answers = new Answers(DialogResult.OK))
                {
                    FormKit.With(form =>
                    {
                        Finish(form, "Connect_MenuItem_Click");

                        // Answers records exactly one box for the failed connect.
                        Assert.Equal(new[] { Str(57) }, answers.Seen);
                        Assert.Equal(Str(9), Text(form, "txtStateSetting"));
                        Assert.False(FormKit.Get<ToolStripMenuItem>(form, "Set_MenuItem").Enabled);
                        Assert.True(FormKit.Get<Button>(form, "btnConnect").Enabled);
                    });
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("Connect_MenuItem_Click", "7")]
        [InlineData("ConnectRead_MenuItem_Click", "12")]
        public void SetThenReadingAgainShowsTheSetValues(string read, string state)
        {
            Connected(form =>
            {
                // The group is chosen and addCmbNumRange(1) is called before cmbNumRange1 is used,
                // in that order.
                Type(form, "txtNodeIDOffset", "12");
                FormKit.Get<ComboBox>(form, "cmbGroup").SelectedIndex = 1;
                FormKit.Call(form, "addCmbNumRange", 1);
                Type(form, "txtModemID1", "5");
                FormKit.Get<ComboBox>(form, "cmbNumRange1").SelectedIndex = 2;
                using (Answers answers = new Answers(DialogResult.OK))
                {
                    Finish(form, "Set_MenuItem_Click");
                    Assert.Equal(new[] { Str(11) }, answers.Seen);
                }
                // Both fields are changed after the Set, so the read that follows has to bring the
                // unit's values back.
                Type(form, "txtNodeIDOffset", "99");
                Type(form, "txtModemID1", "");

                Finish(form, read);

                Assert.Equal("12", Text(form, "txtNodeIDOffset"));
                // state is the string-table id, passed as text by InlineData: 7 after Connect and
                // 12 after Get Values.
                Assert.Equal(Str(int.Parse(state)), Text(form, "txtStateSetting"));
                // Get Values reads the node info only; Connect reads the bindings too.
                Assert.Equal(read.StartsWith("Connect_") ? "5" : "", Text(form, "txtModemID1"));
            });
        }

        [Theory]
        [InlineData(DialogResult.OK, "0")]
        [InlineData(DialogResult.Cancel, "12")]
        public void FactoryShipmentAfterConfirmingRestoresTheUnitsDefaults(DialogResult answer, string offset)
        {
            Connected(form =>
            {
                // btnSetting_Click first writes offset 12 to the unit, and its one box is answered
                // OK.
                Type(form, "txtNodeIDOffset", "12");
                using (new Answers(DialogResult.OK))
                {
                    Finish(form, "btnSetting_Click");
                }
                // The first answer goes to the confirm box, message 67. OK runs the factory reset
                // and the second OK closes the box after it; Cancel leaves 12 in the unit.
                using (Answers answers = new Answers(answer, DialogResult.OK))
                {
                    Finish(form, "btnFactoryShipment_Click");
                    Assert.Equal(Str(67), answers.Seen[0]);
                }
                // Reconnecting reads the unit again, so the offset shows whether the reset
                // happened: 0 after OK, 12 after Cancel.
                Finish(form, "Connect_MenuItem_Click");

                Assert.Equal(offset, Text(form, "txtNodeIDOffset"));
            });
        }

        [Theory]
        [InlineData(UnitStandIn.Generic, true)]
        [InlineData("GenericRFModem_920MHz_Ver1.7.0", false)]
        public void TheConnectedUnitGivesTheModuleTypeAndVersion(string name, bool wmz5000)
        {
            File.Delete(ConfigPath);
            using (UnitStandIn unit = new UnitStandIn(name))
            {
                FormKit.With(form =>
                {
                    // The name the unit reports decides the module type. Only the WMZ5000 name
                    // enables the AES key group and lists 76800bps.
                    Finish(form, "Connect_MenuItem_Click");

                    Assert.Equal(wmz5000, FormKit.Get<GroupBox>(form, "grpAESKey").Enabled);
                    Assert.Equal(wmz5000, FormKit.Get<ComboBox>(form, "cmbBaudrate").Items.Contains("76800bps"));
                    // AES on, as the unit might hold it: a Set of the offset alone keeps its key.
                    FormKit.Get<CheckBox>(form, "chkAESSecure").Checked = true;
                    Type(form, "txtNodeIDOffset", "12");
                    using (new Answers(DialogResult.OK))
                    {
                        Finish(form, "Set_MenuItem_Click");
                    }
                    // The Set writes config.xml with TYPE 2 for the WMZ5000 name and TYPE 1
                    // otherwise, and VERSION as the unit reported it (2.6 by default).
                    string config = File.ReadAllText(ConfigPath);
                    Assert.Contains(wmz5000 ? "<TYPE>2</TYPE>" : "<TYPE>1</TYPE>", config);
                    Assert.Contains("<VERSION>2.6</VERSION>", config);
                    // Log is filled from the unit's stderr on another thread, so it is read under
                    // the same lock the appender takes.
                    lock (unit.Log)
                    {
                        Assert.Contains("~HODR=12", unit.Log.ToString());
                        Assert.DoesNotContain("~ENCREST=", unit.Log.ToString());
                    }
                });
            }
            File.Delete(ConfigPath);
        }

        [Fact]
        public void GetValuesKeepsUnwrittenProtocolEditsOutOfTheStartSnapshot()
        {
            Connected(form =>
            {
                // A protocol edit made before Get Values must survive the read and still count as
                // a change from the start snapshot, so Revert takes it back to 02.
                Type(form, "txtPStartCode", "0A");
                Finish(form, "ConnectRead_MenuItem_Click");

                Assert.True((bool)FormKit.Call(form, "isChangedFromStart"));
                FormKit.Call(form, "Revert_MenuItem_Click", form, EventArgs.Empty);
                Assert.Equal("02", Text(form, "txtPStartCode"));
            });
        }

        [Fact]
        public void RevertGoesBackToTheValuesLastReadFromTheUnit()
        {
            Connected(form =>
            {
                // With no read in between, Revert restores the snapshot taken at connect: offset 0
                // and stop bit index 0.
                Type(form, "txtNodeIDOffset", "12");
                FormKit.Get<ComboBox>(form, "cmbStopBit").SelectedIndex = 1;

                FormKit.Call(form, "Revert_MenuItem_Click", form, EventArgs.Empty);

                Assert.Equal("0", Text(form, "txtNodeIDOffset"));
                Assert.Equal(0, FormKit.Get<ComboBox>(form, "cmbStopBit").SelectedIndex);
            });
        }

        [Theory]
        [InlineData("", DialogResult.OK, 0, false)]
        [InlineData("12", DialogResult.Cancel, 1, true)]
        [InlineData("12", DialogResult.OK, 1, false)]
        public void QuitAsksOnlyWhenTheScreenDiffersAndStaysOpenOnCancel(string offset, DialogResult answer, int asked, bool open)
        {
            Connected(form =>
            {
                // Show is called so that closing the window changes Visible, which the last assert
                // reads.
                form.Show();
                if (offset != "")
                {
                    Type(form, "txtNodeIDOffset", offset);
                }
                // The quit box, when there is one, is modal, so its own loop runs the Answers
                // timer. DoEvents afterwards processes the close.
                using (Answers answers = new Answers(answer))
                {
                    FormKit.Call(form, "btnStop_Click", form, EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Equal(asked, answers.Seen.Count);
                }
                // The window stays open only after Cancel. With no edit, no box is asked and the
                // window closes.
                Assert.Equal(open, form.Visible && !form.IsDisposed);
            });
        }
    }

    /// <summary>
    /// Answers the modal boxes that open while it lives, in order, as a user clicks them: OK is the
    /// box's accept button (Open/Save of a file dialog), anything else its dialog result. Seen holds
    /// each box's message.
    /// </summary>
    sealed class Answers : IDisposable
    {
        /// <summary>
        /// The messages, in the order their boxes were answered.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// The answers not yet given. Once the queue is empty, any further boxes are left open.
        /// </summary>
        readonly Queue<DialogResult> m_answers;
        /// <summary>
        /// HashSet.Add returns true the first time a box is seen, which puts off its answer by one
        /// tick.
        /// </summary>
        readonly HashSet<Form> m_waiting = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, and only while messages are pumped.
        /// </summary>
        readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Answers(params DialogResult[] answers)
        {
            m_answers = new Queue<DialogResult>(answers);
            m_timer.Tick += delegate { Answer(); };
            m_timer.Start();
        }

        void Answer()
        {
            // ToList copies OpenForms, because answering a box can close it and change the
            // collection during the loop.
            foreach (Form box in Application.OpenForms.OfType<Form>().ToList())
            {
                // A box is answered on the tick after the one that found it, once it is fully up.
                if (!box.Modal || m_answers.Count == 0 || m_waiting.Add(box))
                {
                    continue;
                }
                // The text comes from a msgbox_text or lblMsg field when the box's type has one.
                // Otherwise the form's caption is used.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo label = box.GetType().GetField("lblMsg", BindingFlags.Instance | BindingFlags.NonPublic);
                Seen.Add(text != null ? (string)text.GetValue(box) : label != null ? ((Label)label.GetValue(box)).Text : box.Text);
                DialogResult answer = m_answers.Dequeue();
                // OK clicks the accept button so the dialog runs its own accept step, such as a
                // file dialog taking its file name. Any other answer, or a box with no accept
                // button, just sets DialogResult, which closes a modal form.
                if (answer == DialogResult.OK && box.AcceptButton != null)
                {
                    box.AcceptButton.PerformClick();
                }
                else
                {
                    box.DialogResult = answer;
                }
            }
        }

        public void Dispose()
        {
            // Disposing the timer stops the answering; any box still open stays open.
            m_timer.Dispose();
        }
    }

}
