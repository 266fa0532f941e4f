using System;
using System.Threading;
using org.ElvoMex.Tools;
using UniRx;

namespace Tests
{
    /// <summary>Entry point of the test assembly run as a child process by SingleInstanceTests.</summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0) return;
            if (args[0] == "wait")
            {
                Console.WriteLine("ready");
                Thread.Sleep(TimeSpan.FromSeconds(30));
            }
            else if (args[0] == "win")
            {
                SingleInstanceUtils.EnsureLastInstanceWinsAsync().Wait();
                Console.WriteLine("won");
            }
        }
    }
}
