/*
 * Drives RfModemApp's serial operations end to end against a UnitStandIn and checks both the
 * completion code and the settings each operation leaves in the app's config properties. Each test
 * builds an app through NewApp and awaits operations through Run, which turns the background
 * completion into a task. Change moves node, protocol, binding and communication settings off the
 * values a fresh unit reports, so a Write followed by Connect can be compared field by field. The
 * tests always connect before Write or InitWrite, and every successful session ends with
 * Disconnect inside the using block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading.Tasks;
using RfModem.Domain.App;
using RfModem.Domain.Common;
using Xunit;

// The serial link through RfModemApp as the window drives it: hand the settings over, start the
// operation, and in the completion handler pass e.Result to Completed.
public class SerialLinkTests
{
    /// <summary>
    /// Wraps an operation that reports through a RunWorkerCompletedEventHandler as an awaitable
    /// task. The operation must return Pendding at once, because its work runs in the background.
    /// The handler later converts e.Result to an AppCompletedCode, and the task completes with that
    /// code.
    /// </summary>
    static Task<AppCompletedCode> Run(RfModemApp app, Func<RunWorkerCompletedEventHandler, AppResult> operation)
    {
        var done = new TaskCompletionSource<AppCompletedCode>();
        Assert.Equal(AppResult.Pendding, operation((s, e) =>
        {
            // Completed must run before SetResult. Continuations of done may run inline inside
            // SetResult, and the test reads Status right after the await, so this order makes sure
            // the app has already taken the result.
            app.Completed((AppCompletedCode)e.Result);
            done.SetResult((AppCompletedCode)e.Result);
        }));
        return done.Task;
    }

    /// <summary>
    /// Init runs before any config is assigned. The serial settings are then 9600 baud, 8 data
    /// bits, no parity and one stop bit on IntfPort 1, and every connect in this class starts from
    /// them.
    /// </summary>
    static RfModemApp NewApp()
    {
        var app = new RfModemApp();
        app.Init();
        app.CommunicationConfig = new Communication { BaudRate = 9600, DataBits = 8, Parity = Parity.None, StopBits = StopBits.One, IntfPort = 1 };
        return app;
    }

    // Every setting moved off the factory value, as the window would hand them to Write.
    static void Change(RfModemApp app)
    {
        // Nodeinfo is read, edited and assigned back through the property. Protocol, Binding and
        // Communication are replaced with new instances instead.
        Nodeinfo n = app.NodeinfoConfig;
        n.IdOffset = 123; n.AutoParamSyncEnable = NodeinfoAutoParamSyncEnable.Enable; n.ExtendedGroup = NodeinfoExtendedGroup.Enable;
        n.AESEncryptEnable = NodeinfoAESEncryptEnable.Enable; n.AESEncryptType = NodeinfoAESEncryptType.AES256;
        n.AESEncryptKeySetting = NodeinfoAESEncryptKeySetting.Change; n.AESEncryptKey1 = 0x1234;
        n.EncryptEnable = NodeinfoEncryptEnable.Enable; n.EncryptKey1 = 0xE48A; n.EncryptKey8 = 0x7F61;
        n.WhiteningEnable = NodeinfoWhiteningEnable.Enable;
        app.NodeinfoConfig = n;
        // Every field here differs from what Connect reads from a fresh unit, for example start
        // code 0x3A against 0x02 and check method Crc against None. A field that Write drops would
        // therefore show up in the later comparison.
        app.ProtocolConfig = new Protocol
        {
            ThroughMode = ProtocolThrough.Time, SilentChar = 10, PacketStartCode = 0x3A, PacketEndCode = 0x0A, PacketOffset = 1,
            Fmt2Enable = ProtocolFmt2Enable.Enable, PacketStartCode2nd = 0x10, PacketEndCode2nd = 0x11, PacketOffset2nd = 2,
            DeviEnable = ProtocolDeviEnable.Fix, AddressOffset = 5, AddressLength = 3, AddressFormat = ProtocolFormat.LittleEndian,
            AddressOffset2nd = 7, AddressLength2nd = 6, AddressFormat2nd = ProtocolFormat.HexadecimalNumber, BcastAddr = 0x1234,
            CheckMethod = ProtocolMethod.Crc, CheckCode = ProtocolCheckCode.StartCode, CheckOffset = -3, CheckLength = 4,
            CheckFormat = ProtocolFormat.BigEndian
        };
        // Groups is empty and Eachs holds two unit-to-node pairs. Only BindType and Eachs are
        // compared after the round trip.
        app.BindingConfig = new Binding
        {
            BindType = BindingType.Each, Groups = new List<BindingGroup>(),
            Eachs = new List<BindingEach> { new BindingEach { UnitId = 1, NodeId = 11 }, new BindingEach { UnitId = 2, NodeId = 12 } }
        };
        // Baud rate, parity, stop bits and flow control all change here, but none of them is part
        // of the read-back comparison.
        app.CommunicationConfig = new Communication { BaudRate = 115200, DataBits = 8, Parity = Parity.Even, StopBits = StopBits.Two, IntfPort = 1, FlowControl = Handshake.RequestToSend };
    }

    /// <summary>
    /// After Connect on a fresh unit, Status is Active and all three config sets are filled from
    /// the unit. Examples are start code 0x02, broadcast address 0xFFFF, and Group binding with no
    /// groups.
    /// </summary>
    [Fact]
    public async Task Connect_BringsBackTheUnitsSettings()
    {
        using (new UnitStandIn())
        {
            var app = NewApp();
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.Connect));
            Assert.Equal(AppStatus.Active, app.Status);
            Assert.Equal(UnitStandIn.Generic, app.NodeinfoConfig.SoftwareName);
            Assert.Equal("2.6", app.NodeinfoConfig.SoftwareVersion);
            Assert.Equal(NodeinfoAESEncryptEnable.Disable, app.NodeinfoConfig.AESEncryptEnable);
            Assert.Equal(0x02, app.ProtocolConfig.PacketStartCode);
            Assert.Equal(0x05, app.ProtocolConfig.PacketEndCode2nd);
            Assert.Equal(ProtocolMethod.None, app.ProtocolConfig.CheckMethod);
            Assert.Equal(0xFFFFu, app.ProtocolConfig.BcastAddr);
            Assert.Equal(BindingType.Group, app.BindingConfig.BindType);
            Assert.Empty(app.BindingConfig.Groups);
            app.Disconnect();
        }
    }

    [Fact]
    public async Task ConnectAndRead_BringsBackTheNodeinfo()
    {
        using (new UnitStandIn())
        {
            var app = NewApp();
            // IdOffset 77 is set beforehand, so reading 0 back proves that ConnectAndRead
            // overwrote the Nodeinfo from the unit instead of keeping it.
            app.NodeinfoConfig = new Nodeinfo { IdOffset = 77 };
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.ConnectAndRead));
            Assert.Equal(AppStatus.Active, app.Status);
            Assert.Equal(0u, app.NodeinfoConfig.IdOffset);
            Assert.Equal(NodeinfoEncryptEnable.Disable, app.NodeinfoConfig.EncryptEnable);
            Assert.Equal(UnitStandIn.Generic, app.NodeinfoConfig.SoftwareName);
            app.Disconnect();
        }
    }

    [Fact]
    public async Task Write_ThenConnect_BringsBackWhatWasWritten()
    {
        using (new UnitStandIn())
        {
            var app = NewApp();
            await Run(app, app.Connect);
            Change(app);
            // The expected values are captured after Change and before Write, so they hold exactly
            // what was sent.
            Nodeinfo nodeinfo = app.NodeinfoConfig;
            Protocol protocol = app.ProtocolConfig;
            Binding binding = app.BindingConfig;
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.Write));
            Assert.Equal(AppStatus.Active, app.Status);
            // Nodeinfo and Protocol are cleared before reconnecting, so equality can only come
            // from the unit. The Nodeinfo is compared whole, and the test carries
            // AESEncryptKeySetting and AESEncryptKey1 across itself rather than expecting Connect
            // to supply them.
            app.NodeinfoConfig = new Nodeinfo { AESEncryptKeySetting = nodeinfo.AESEncryptKeySetting, AESEncryptKey1 = nodeinfo.AESEncryptKey1 };
            app.ProtocolConfig = new Protocol();
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.Connect));
            Assert.Equal(nodeinfo, app.NodeinfoConfig);
            Assert.Equal(protocol, app.ProtocolConfig);
            Assert.Equal(binding.BindType, app.BindingConfig.BindType);
            Assert.Equal(binding.Eachs, app.BindingConfig.Eachs);
            app.Disconnect();
        }
    }

    [Fact]
    public async Task InitWrite_RestoresTheFactorySettings()
    {
        using (new UnitStandIn())
        {
            var app = NewApp();
            await Run(app, app.Connect);
            // factory is the Protocol read from the unit before anything was written.
            Protocol factory = app.ProtocolConfig;
            Change(app);
            await Run(app, app.Write);
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.InitWrite));
            // InitWrite leaves the session Idle, so a fresh Connect is needed to read the restored
            // values.
            Assert.Equal(AppStatus.Idle, app.Status);
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.Connect));
            Assert.Equal(factory, app.ProtocolConfig);
            Assert.Equal(0u, app.NodeinfoConfig.IdOffset);
            Assert.Equal(NodeinfoWhiteningEnable.Disable, app.NodeinfoConfig.WhiteningEnable);
            Assert.Equal(BindingType.Group, app.BindingConfig.BindType);
            app.Disconnect();
        }
    }

    [Fact]
    public async Task Connect_NothingOnThePort_IsConnectError()
    {
        // With "-" nothing answers. Connect completes with ConnectError and Status stays Idle.
        using (new UnitStandIn("-"))
        {
            var app = NewApp();
            Assert.Equal(AppCompletedCode.ConnectError, await Run(app, app.Connect));
            Assert.Equal(AppStatus.Idle, app.Status);
        }
    }

    /// <summary>
    /// Two rows: a different software name with a supported version, and the generic name with
    /// version 1.9. Both are Unsupported and leave the app Idle.
    /// </summary>
    [Theory]
    [InlineData("DryContactNode_Ver1.0.0", "2.6")]
    [InlineData(UnitStandIn.Generic, "1.9")]
    public async Task Connect_OtherFirmware_IsUnsupported(string name, string version)
    {
        using (new UnitStandIn(name, version))
        {
            var app = NewApp();
            Assert.Equal(AppCompletedCode.Unsupported, await Run(app, app.Connect));
            Assert.Equal(AppStatus.Idle, app.Status);
        }
    }

    // 7 data bits with no parity is refused below firmware 2.5 before anything is written; 2.5 and 2.51 take it.
    [Theory]
    [InlineData("2.4", AppCompletedCode.DataBit7NonParityError)]
    [InlineData("2.5", AppCompletedCode.Success)]
    [InlineData("2.51", AppCompletedCode.Success)]
    public async Task Write_7DataBitsNoParity_DependsOnVersion(string version, AppCompletedCode expected)
    {
        using (new UnitStandIn("GenericRFModem_920MHz_Ver1.4.2", version))
        {
            var app = NewApp();
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.Connect));
            Communication c = app.CommunicationConfig;
            // Only DataBits changes from NewApp's settings, so Parity stays None and Write
            // receives the 7-bit, no-parity combination.
            c.DataBits = 7;
            app.CommunicationConfig = c;
            // The code Write returns is compared directly, since the rows expect different
            // outcomes. Disconnect runs afterwards in every case.
            Assert.Equal(expected, await Run(app, app.Write));
            app.Disconnect();
        }
    }
}
