using System.IO;
using RFModem.Gui;
using Xunit;

public class Z5037Tests
{
    [Fact]
    public void Config5037SavesAndLoads()
    {
        var com = new Communication();
        com.setBaudRate(6);
        com.setAwt(5);
        var wireless = new Wirelessinfo();
        wireless.setCh(40);
        var dido = new Didoinfo();
        dido.setDoKeepTime(60);
        var node = new Nodeinfo();
        node.setAESEncryptEnable(1);
        node.setAESEncryptType(1);
        var saved = new ApplicationConfig_5037();
        saved.setConfigInst(com, node, wireless, dido);
        saved.setConfigData();
        string path = Path.GetTempFileName();
        using (var file = new Config_5037())
        {
            Assert.True(file.fileCreateSpecify(path));
            file.saveXML(saved);
        }
        var loaded = new ApplicationConfig_5037();
        using (var file = new Config_5037())
        {
            Assert.True(file.fileOpenSpecify(path));
            Assert.True(file.loadXML(ref loaded));
        }
        File.Delete(path);
        Assert.Equal(new[] { 6, 5, 40, 60 }, new[] { loaded.m_baudrate, loaded.m_awt, loaded.m_Ch, loaded.m_DoKeepTime });
        Assert.True(loaded.checkSettingToolData(false));
        Assert.True(loaded.checkConfigData(false, true));
    }
}
