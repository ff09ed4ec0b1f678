using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DrawingBoard2.Tests
{
    /// <summary>
    /// Windows Forms controls need an X display under mono: without DISPLAY, a private Xvfb is started for the board tests.
    /// </summary>
    public class TelaVirtual : IDisposable
    {
        private readonly Process _xvfb;

        public TelaVirtual()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return;
            int numero = 150;
            while (File.Exists("/tmp/.X" + numero + "-lock"))
                numero++;
            _xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + numero + " -screen 0 1024x768x24") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + numero); i++)
                Thread.Sleep(100);
            Environment.SetEnvironmentVariable("DISPLAY", ":" + numero);
        }

        public void Dispose()
        {
            if (_xvfb != null && !_xvfb.HasExited)
                _xvfb.Kill();
        }
    }

    [CollectionDefinition("Quadro")]
    public class ColecaoQuadro : ICollectionFixture<TelaVirtual>
    {
    }
}
