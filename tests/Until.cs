using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Waits for a condition, running a step (a frame, a transport update) between checks.
    /// </summary>
    public static class Until
    {
        public static void True(Func<bool> condition, Action step = null, int timeoutMs = 10000, string what = null)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "Timed out waiting for " + (what ?? "the condition"));
                step?.Invoke();
                Thread.Sleep(5);
            }
        }
    }
}
