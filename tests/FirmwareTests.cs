/*
 * Checks that RfModemApp reads and writes settings in a firmware image that gcc compiles on the
 * spot from stubs/firmware/firmware.c, and that the window does the same through its firmware
 * target. Each test compiles its own image into the temp directory with BuildImage and makes a
 * fresh app with NewApp, where Init must succeed before Load or Store. A Store is proven by
 * loading the same file into a second app. The -DZ5037 define builds the other unit's image: the
 * generic app refuses it, and RfModemApp_Z5037 reads and writes it. The window test uses
 * Jobs.Connected and Answers from JobsTests.cs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using RfModem.Domain.App;
using RfModem.Domain.Common;
using RFModem.Tests;
using Xunit;
using static RFModem.Tests.Jobs;

public class FirmwareTests
{
    // The stand-in image, stubs/firmware/firmware.c built by gcc into a new temporary file.
    private static String BuildImage(String defines)
    {
        // Walks up from the test host's base directory until some ancestor holds the C source. If
        // none does, GetDirectoryName returns null at the root and Path.Combine throws, which
        // fails the test.
        String dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs/firmware/firmware.c")))
        {
            dir = Path.GetDirectoryName(dir);
        }
        // A GUID file name gives each call its own image, so a Store in one test never writes into
        // another test's file.
        String image = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".elf");
        // defines goes in front of -o as it is: "" compiles the default image and "-DZ5037"
        // compiles the contact-I/O variant.
        ProcessStartInfo gcc = new ProcessStartInfo("gcc", defines + " -o " + image + " " + Path.Combine(dir, "stubs/firmware/firmware.c"));
        gcc.UseShellExecute = false;
        using (Process p = Process.Start(gcc))
        {
            p.WaitForExit();
            // A failed compile stops the test here instead of showing up later as a Load error.
            Assert.Equal(0, p.ExitCode);
        }
        return image;
    }

    private static RfModemApp NewApp()
    {
        RfModemApp app = new RfModemApp();
        // Every test below calls Load or Store only after Init has returned Success.
        Assert.Equal(AppResult.Success, app.Init());
        return app;
    }

    [Fact]
    public void LoadGivesTheImagesFactorySettings()
    {
        RfModemApp app = NewApp();
        // The asserts that follow are the factory values compiled into the default image, which
        // Load puts in place of the app's own values.
        Assert.Equal(AppResult.Success, app.Load(BuildImage("")));
        Assert.Equal(9600, app.CommunicationConfig.BaudRate);
        Assert.Equal(8, app.CommunicationConfig.DataBits);
        Assert.Equal(Handshake.None, app.CommunicationConfig.FlowControl);
        Assert.Equal(NodeinfoWhiteningEnable.Disable, app.NodeinfoConfig.WhiteningEnable);
        Assert.Equal(NodeinfoEncryptEnable.Disable, app.NodeinfoConfig.EncryptEnable);
        Assert.Equal(0x02, app.ProtocolConfig.PacketStartCode);
        Assert.Equal(0x05, app.ProtocolConfig.PacketEndCode2nd);
        Assert.Equal(0xFFFFu, app.ProtocolConfig.BcastAddr);
        Assert.Equal(0, app.ProtocolConfig.CheckOffset);
        Assert.Equal(ProtocolFormat.HexadecimalNumber, app.ProtocolConfig.CheckFormat);
    }

    [Fact]
    public void StoreThenLoadGivesTheStoredSettings()
    {
        String image = BuildImage("");
        RfModemApp app = NewApp();
        Assert.Equal(AppResult.Success, app.Load(image));
        // Each section is read from its property, edited, and assigned back through the setter
        // before Store, so Store writes the edited values into the image.
        Communication com = app.CommunicationConfig;
        com.BaudRate = 115200;
        com.DataBits = 7;
        com.Parity = Parity.Even;
        app.CommunicationConfig = com;
        Nodeinfo node = app.NodeinfoConfig;
        node.SoftwareName = "kept, not in the image";
        node.IdOffset = 9999;
        node.WhiteningEnable = NodeinfoWhiteningEnable.Enable;
        node.EncryptKey8 = 0xBEEF;
        app.NodeinfoConfig = node;
        Protocol prot = app.ProtocolConfig;
        prot.PacketStartCode = 0x3A;
        // A negative CheckOffset of -99 checks that a signed value survives the round trip through
        // the image.
        prot.CheckOffset = -99;
        prot.AddressFormat2nd = ProtocolFormat.LittleEndian;
        app.ProtocolConfig = prot;
        Assert.Equal(AppResult.Success, app.Store(image));
        Assert.Equal(AppResult.Success, app.Load(image));
        // Loading the same app again keeps SoftwareName, a value the image does not hold, so Load
        // leaves that field as it was.
        Assert.Equal("kept, not in the image", app.NodeinfoConfig.SoftwareName);

        RfModemApp other = NewApp();
        Assert.Equal(AppResult.Success, other.Load(image));
        // A second app sees only what the image holds, so its SoftwareName is null. node is set to
        // null there before the whole section is compared.
        Assert.Equal(com, other.CommunicationConfig);
        node.SoftwareName = null;
        Assert.Equal(node, other.NodeinfoConfig);
        Assert.Equal(prot, other.ProtocolConfig);
    }

    [Fact]
    public void ChoosingTheFirmwareTargetEndsTheConnectionSoTheImageLoadsAndStores()
    {
        String image = BuildImage("");
        // Connected deletes config.xml, starts a unit and connects before this body runs.
        Connected(form =>
        {
            // Index 1 is the firmware target. Choosing it ends the connection, so the state text
            // becomes message 9.
            FormKit.Get<ComboBox>(form, "cmbSetTarget").SelectedIndex = 1;
            Assert.Equal(Str(9), Text(form, "txtStateSetting"));

            // The file name is put on the dialog first. Answers then presses the dialog's accept
            // button, so the handler takes that name into txtSelectFile.
            FormKit.Get<OpenFileDialog>(form, "openFileDialog1").FileName = image;
            using (new Answers(DialogResult.OK))
            {
                FormKit.Call(form, "btnSelectFile_Click", form, EventArgs.Empty);
            }
            Assert.Equal(image, Text(form, "txtSelectFile"));
            // Index 3 of cmbBaudrate is 19200 bps, as the reload below checks.
            FormKit.Get<ComboBox>(form, "cmbBaudrate").SelectedIndex = 3;
            using (Answers answers = new Answers(DialogResult.OK))
            {
                // The Set is called directly, without Finish's message pump, and must show exactly
                // one box: message 11, the same one a Set to the unit shows.
                FormKit.Call(form, "Set_MenuItem_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { Str(11) }, answers.Seen);
            }
            // Storing into the image leaves a .bak file next to it.
            Assert.True(File.Exists(Path.ChangeExtension(image, ".bak")));
            RfModemApp other = NewApp();
            Assert.Equal(AppResult.Success, other.Load(image));
            Assert.Equal(19200, other.CommunicationConfig.BaudRate);

            // Going back to target 0 leaves the window disconnected, so btnSetting stays disabled.
            FormKit.Get<ComboBox>(form, "cmbSetTarget").SelectedIndex = 0;
            Assert.False(FormKit.Get<Button>(form, "btnSetting").Enabled);
        });
    }

    // Not an ELF: message 61. The contact-I/O unit's image lacks the protocol symbols: message 59.
    [Theory]
    [InlineData(null, AppResult.MobileDeviceError)]
    [InlineData("-DZ5037", AppResult.ErrElfLoad)]
    public void LoadRefusesAFileThatIsNoImageOfTheUnit(String defines, AppResult expected)
    {
        // A null define builds no image at all; instead a temp file is filled with plain text. Any
        // other define is passed to gcc.
        String file = (null == defines) ? Path.GetTempFileName() : BuildImage(defines);
        if (null == defines)
        {
            File.WriteAllText(file, "not a firmware image");
        }
        RfModemApp app = NewApp();
        // A refused Load must leave the settings exactly as Init set them.
        Communication before = app.CommunicationConfig;
        Assert.Equal(expected, app.Load(file));
        Assert.Equal(before, app.CommunicationConfig);
    }

    [Fact]
    public void ContactIOUnitImageStoreThenLoadGivesTheStoredSettings()
    {
        String image = BuildImage("-DZ5037");
        // The Z5037 app has its own result enum and its own fields, such as Awt and
        // AESEncryptEnable, but it keeps the same Init, Load, Store order.
        RfModemApp_Z5037 app = new RfModemApp_Z5037();
        Assert.Equal(AppResult_Z5037.Success, app.Init());
        Assert.Equal(AppResult_Z5037.Success, app.Load(image));
        Communication com = app.CommunicationConfig;
        Assert.Equal(9600, com.BaudRate);
        com.BaudRate = 38400;
        com.Awt = 25;
        app.CommunicationConfig = com;
        Nodeinfo node = app.NodeinfoConfig;
        node.IdOffset = 42;
        node.AESEncryptEnable = NodeinfoAESEncryptEnable.Enable;
        node.EncryptKey1 = 0x7F61;
        app.NodeinfoConfig = node;
        Assert.Equal(AppResult_Z5037.Success, app.Store(image));

        RfModemApp_Z5037 other = new RfModemApp_Z5037();
        Assert.Equal(AppResult_Z5037.Success, other.Init());
        Assert.Equal(AppResult_Z5037.Success, other.Load(image));
        // The whole Communication section is compared, so Awt 25 must come back along with the
        // baud rate.
        Assert.Equal(com, other.CommunicationConfig);
        Assert.Equal(42u, other.NodeinfoConfig.IdOffset);
        Assert.Equal(NodeinfoAESEncryptEnable.Enable, other.NodeinfoConfig.AESEncryptEnable);
        Assert.Equal(0x7F61u, other.NodeinfoConfig.EncryptKey1);
    }
}
