using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

// Command keeps one static port and RFMODEM_PORT is process-wide: tests must not run side by side
// (the assembly's CollectionBehavior is in FormKit.cs).

/// <summary>
/// The unit stand-in (stubs/unit/unit.py) on a fresh pty, as one test's unit: started with a name and
/// version, RFMODEM_PORT pointed at its port, stopped on Dispose. Name "-" is a port with no unit.
/// The test host gets the pty shim through LD_PRELOAD (tests/RFModem.Tests.csproj); a program started
/// from a test needs Shim in its own LD_PRELOAD.
/// </summary>
public sealed class UnitStandIn : IDisposable
{
    public const string Generic = "GenericRFModem_920MHz_WMZ5000_Ver1.7.0";
    public static readonly string Stubs = FindStubs();
    public readonly string Port;
    public readonly StringBuilder Log = new StringBuilder();
    readonly Process m_process;

    public UnitStandIn(string name = Generic, string version = "2.6")
    {
        var info = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" \"{2}\"", Path.Combine(Stubs, "unit.py"), name, version))
        {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
        };
        m_process = Process.Start(info);
        m_process.ErrorDataReceived += (s, e) => { lock (Log) Log.AppendLine(e.Data); };
        m_process.BeginErrorReadLine();
        Port = m_process.StandardOutput.ReadLine();
        Environment.SetEnvironmentVariable("RFMODEM_PORT", Port);
    }

    /// <summary>The LD_PRELOAD shim, built with gcc when missing.</summary>
    public static string Shim
    {
        get
        {
            string so = Path.Combine(Stubs, "ptyshim.so");
            if (!File.Exists(so))
            {
                Process.Start("gcc", string.Format("-shared -fPIC -o \"{0}\" \"{1}\" -ldl", so, Path.Combine(Stubs, "ptyshim.c"))).WaitForExit();
            }
            return so;
        }
    }

    // RFMODEM_PORT keeps naming the stopped stand-in's port, so no later test probes real ports.
    public void Dispose()
    {
        m_process.Kill();
        m_process.WaitForExit();
        m_process.Dispose();
    }

    static string FindStubs()
    {
        for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
        {
            string stubs = Path.Combine(dir.FullName, "stubs", "unit");
            if (File.Exists(Path.Combine(stubs, "unit.py")))
            {
                return stubs;
            }
        }
        throw new DirectoryNotFoundException("stubs/unit");
    }
}
