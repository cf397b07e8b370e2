/*
 * Drives RfModemApp_Z5037 through connect, read, write and factory reset against a UnitStandIn
 * started with the contact node's name. It also saves and loads the GUI configuration as XML
 * through Config_5037. Run and NewApp follow the serial-link helpers: each operation must return
 * Pendding, and its completion handler passes the code to Completed before the awaiting test
 * resumes. Sessions begin with ConnectAndRead, then edit the Wireless, Dido or Communication
 * config and assign it back before Write. A failed connect or a refused write leaves Status Idle.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using RfModem.Domain.App;
using RfModem.Domain.Common;
using Xunit;
using Gui = RFModem.Gui;

// The contact-I/O unit through RfModemApp_Z5037, against the unit stand-in playing it.
public class Z5037Tests
{
    /// <summary>
    /// The only software name accepted. UnitStandIn.Generic yields Unsupported and "-" yields
    /// ConnectError.
    /// </summary>
    const string Contact = "DryContactNode_Ver1.0.0";

    static Task<AppCompletedCode> Run(RfModemApp_Z5037 app, Func<RunWorkerCompletedEventHandler, AppResult_Z5037> operation)
    {
        var done = new TaskCompletionSource<AppCompletedCode>();
        Assert.Equal(AppResult_Z5037.Pendding, operation((s, e) =>
        {
            app.Completed((AppCompletedCode)e.Result);
            done.SetResult((AppCompletedCode)e.Result);
        }));
        return done.Task;
    }

    static RfModemApp_Z5037 NewApp()
    {
        var app = new RfModemApp_Z5037();
        app.Init();
        // Unlike NewApp in the serial-link tests, this sets no IntfPort.
        app.CommunicationConfig = new Communication { BaudRate = 9600, DataBits = 8, Parity = Parity.None, StopBits = StopBits.One };
        return app;
    }

    [Fact]
    public async Task ConnectAndRead_BringsBackDidoAndWireless()
    {
        using (new UnitStandIn(Contact))
        {
            var app = NewApp();
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.ConnectAndRead));
            Assert.Equal(AppStatus.Active, app.Status);
            Assert.Equal(Contact, app.NodeinfoConfig.SoftwareName);
            Assert.Equal(WirelessinfoChMode.CH33to60, app.WirelessConfig.ChMode);
            // Of the freshly read values, group id 100 and 9600 baud are also what InitWrite
            // brings back in the factory-reset test.
            Assert.Equal(new[] { 33, 0, 100 }, new[] { (int)app.WirelessConfig.Ch, (int)app.WirelessConfig.NodeId, (int)app.WirelessConfig.GrpId });
            Assert.Equal(DidoinfoDoBind.DI3, app.DidoConfig.Do3Bind);
            Assert.Equal(DidoinfoDoKeepSignal.OFF, app.DidoConfig.DoKeepSignal);
            Assert.Equal(9600, app.CommunicationConfig.BaudRate);
            app.Disconnect();
            app.End();
        }
    }

    // The README example, then a second session reads back what it wrote.
    [Fact]
    public async Task Write_ThenReadBringsBackWhatWasWritten()
    {
        using (new UnitStandIn(Contact))
        {
            var app = new RfModemApp_Z5037();
            app.Init();
            // An AutoResetEvent replaces Run here. Each Set is consumed by one WaitOne, so the
            // same event serves ConnectAndRead and then Write.
            var done = new AutoResetEvent(false);
            RunWorkerCompletedEventHandler completed = (s, e) => { app.Completed((AppCompletedCode)e.Result); done.Set(); };
            app.CommunicationConfig = new Communication { BaudRate = 9600, DataBits = 8, Parity = Parity.None, StopBits = StopBits.One };
            app.ConnectAndRead(completed);              // Pendding: it runs in the background
            done.WaitOne();                             // now Active, with the unit's settings
            Wirelessinfo wireless = app.WirelessConfig;
            wireless.OpMode = WirelessinfoOpMode.LoRa;
            wireless.Ch = (WirelessinfoCh)40;
            app.WirelessConfig = wireless;
            Didoinfo dido = app.DidoConfig;
            dido.Do1Invert = DidoinfoDoInvert.INVERT;
            dido.DoKeepTime = (DidoinfoDoKeepTime)60;   // seconds
            dido.DiDelay = (DidoinfoDiDelay)23;         // 2.3 s
            app.DidoConfig = dido;
            // Write's return is not checked. The read-back comparison below shows whether the
            // values took.
            app.Write(completed);
            done.WaitOne();
            app.Disconnect();
            app.End();

            // Read back where the decimal separator is a comma: "2.3 sec" is still 2.3 s.
            var check = NewApp();
            // DefaultThreadCurrentCulture applies to threads that have not set their own culture,
            // including the background worker. It is reset in finally so later tests keep the
            // default.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(AppCompletedCode.Success, await Run(check, check.ConnectAndRead));
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
            // The whole Wirelessinfo and Didoinfo must come back equal, including OpMode LoRa,
            // channel 40 and the inverted DO1.
            Assert.Equal(wireless, check.WirelessConfig);
            Assert.Equal(dido, check.DidoConfig);
            check.Disconnect();
        }
    }

    [Fact]
    public async Task InitWrite_RestoresTheFactorySettings()
    {
        using (new UnitStandIn(Contact))
        {
            var app = NewApp();
            await Run(app, app.ConnectAndRead);
            Wirelessinfo wireless = app.WirelessConfig;
            // Group id 7, 115200 baud and Awt 12 all move off the values read from the fresh unit.
            wireless.GrpId = (WirelessinfoGrpId)7;
            app.WirelessConfig = wireless;
            Communication com = app.CommunicationConfig;
            com.BaudRate = 115200;
            com.Awt = 12;
            app.CommunicationConfig = com;
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.Write));
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.InitWrite));
            // After InitWrite, the app's baud is set back to 9600 before reconnecting. The read
            // then confirms 9600 baud and Awt 0.
            com.BaudRate = 9600;
            app.CommunicationConfig = com;
            Assert.Equal(AppCompletedCode.Success, await Run(app, app.ConnectAndRead));
            Assert.Equal(100, (int)app.WirelessConfig.GrpId);
            Assert.Equal(new[] { 9600, 0 }, new[] { app.CommunicationConfig.BaudRate, app.CommunicationConfig.Awt });
            app.Disconnect();
        }
    }

    // Only a DryContactNode is accepted; a failed connect closes the port and goes back to Idle.
    [Theory]
    [InlineData(UnitStandIn.Generic, AppCompletedCode.Unsupported)]
    [InlineData("-", AppCompletedCode.ConnectError)]
    public async Task Connect_RefusesAnotherUnit(string name, AppCompletedCode code)
    {
        using (new UnitStandIn(name))
        {
            var app = NewApp();
            Assert.Equal(code, await Run(app, app.Connect));
            Assert.Equal(AppStatus.Idle, app.Status);
            // A failed connect must close app.port. Write in that state is refused with ErrStatus,
            // so null is passed as its handler.
            Assert.False(app.port.IsOpen);
            Assert.Equal(AppResult_Z5037.ErrStatus, app.Write(null));
        }
    }

    // A value the unit refuses fails the write part way; the session ends.
    [Fact]
    public async Task Write_OutOfRangeEndsTheSession()
    {
        using (new UnitStandIn(Contact))
        {
            var app = NewApp();
            await Run(app, app.ConnectAndRead);
            Didoinfo dido = app.DidoConfig;
            // DoKeepTime 10 is refused. Write completes with CommandError, Status drops to Idle,
            // and app.Result starts with ErrOutOfRange.
            dido.DoKeepTime = (DidoinfoDoKeepTime)10;
            app.DidoConfig = dido;
            Assert.Equal(AppCompletedCode.CommandError, await Run(app, app.Write));
            Assert.Equal(AppStatus.Idle, app.Status);
            Assert.StartsWith("ErrOutOfRange", app.Result);
        }
    }

    [Fact]
    public void Config5037_SavesAndLoads()
    {
        var com = new Gui.Communication();
        // The setters take plain numbers. setConfigInst and then setConfigData copy them into
        // saved, which saveXML writes to a temporary file.
        com.setBaudRate(6);
        com.setAwt(5);
        var node = new Gui.Nodeinfo();
        node.setAESEncryptEnable(1);
        node.setAESEncryptType(1);
        var wireless = new Gui.Wirelessinfo();
        wireless.setCh(40);
        var dido = new Gui.Didoinfo();
        dido.setDoKeepTime(60);
        var saved = new Gui.ApplicationConfig_5037();
        saved.setConfigInst(com, node, wireless, dido);
        saved.setConfigData();
        string path = Path.GetTempFileName();
        using (var file = new Gui.Config_5037())
        {
            Assert.True(file.fileCreateSpecify(path));
            file.saveXML(saved);
        }
        var loaded = new Gui.ApplicationConfig_5037();
        using (var file = new Gui.Config_5037())
        {
            Assert.True(file.fileOpenSpecify(path));
            // loadXML fills a fresh ApplicationConfig_5037 through ref, and the file is deleted
            // before the values are asserted.
            Assert.True(file.loadXML(ref loaded));
        }
        File.Delete(path);
        Assert.Equal(new[] { 6, 5, 40, 60 }, new[] { loaded.m_baudrate, loaded.m_awt, loaded.m_Ch, loaded.m_DoKeepTime });
        // The loaded values must also pass both checks the tool applies, not only match what was
        // saved.
        Assert.True(loaded.checkSettingToolData(false));
        Assert.True(loaded.checkConfigData(false, true));
    }
}
