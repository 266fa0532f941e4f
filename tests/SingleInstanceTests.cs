using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests
{
    public class SingleInstanceTests
    {
        /// <summary>
        /// Two child processes under a name of their own (a link to the dotnet host), so that no
        /// other process on the machine shares it: the last one ends the first.
        /// </summary>
        [Fact]
        public void TheLastInstanceEndsTheOtherOne()
        {
            var dir = Directory.CreateTempSubdirectory();
            var host = Path.Combine(dir.FullName, "si" + Environment.ProcessId);
            File.CreateSymbolicLink(host,
                Path.GetFullPath(Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "../../..", "dotnet")));
            Process first = null;
            try
            {
                first = Start(host, "wait");
                Assert.Equal("ready", first.StandardOutput.ReadLine());

                using var last = Start(host, "win");
                var output = last.StandardOutput.ReadToEnd();
                Assert.True(last.WaitForExit(10000));

                Assert.True(first.WaitForExit(5000));
                Assert.Contains("Found 1 other instance(s), terminating...", output);
                Assert.EndsWith("won", output.Trim());
            }
            finally
            {
                if (first is { HasExited: false }) first.Kill();
                first?.Dispose();
                dir.Delete(true);
            }
        }

        private static Process Start(string host, string mode) => Process.Start(new ProcessStartInfo(host)
        {
            ArgumentList = { "exec", typeof(Program).Assembly.Location, mode },
            RedirectStandardOutput = true,
            UseShellExecute = false
        });
    }
}
