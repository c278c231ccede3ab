using System.IO;
using System.Linq;
using Microsoft.Win32;
using Welvitor;
using Xunit;

namespace Tests
{
    /// <summary>ScanX's registry scan (RegScanPanel's Start), on the tests' own registry.</summary>
    public class RegistryScanTests
    {
        [Fact]
        public void StartupArea_ReportsTheRunValueWhoseProgramIsMissing()
        {
            var dir = UI.TempDir();
            var present = Path.Combine(dir, "present.exe");
            File.WriteAllText(present, "x");
            var missing = Path.Combine(dir, "missing.exe");
            using (var run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                // A quoted program with arguments. It exists, so it is not reported.
                run.SetValue("Present", "\"" + present + "\" /background");
                // An unquoted path with arguments. The match must give the path without "
                // /background".
                run.SetValue("Missing", missing + " /background");
            }
            // The finally block removes the Run key even when an assertion fails.
            try
            {
                var scanner = new RegistryScanner();
                scanner.Scan(new[] { RegistryScanner.Area.Startup });
                var match = Assert.Single(scanner.Matches);
                Assert.Equal(("Missing", missing), (match.Value, match.Path));
                Assert.Equal(1, scanner.AreasDone);
            }
            finally { Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Run", false); }
        }
    }
}
