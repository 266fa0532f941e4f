using System;
using System.Diagnostics;
using System.Linq;
using UniRx;
using org.ElvoMex.Core;

namespace org.ElvoMex.Tools
{
    /// <summary>
    /// Other instances are matched by process name only.
    /// </summary>
    public class SingleInstanceUtils
    {
        // Ensures that the last launched instance of the application wins
        // This method will terminate other instances of the application
        public static IObservable<Unit> EnsureLastInstanceWinsAsync()
        {
            // Create defers the scan until subscription. A cleanup error is logged and turned into
            // OnNext plus OnCompleted, so subscribers always proceed and never receive OnError.
            return Observable.Create<Unit>(observer =>
                KillOtherInstancesAsync(Process.GetCurrentProcess().Id)
                    .Subscribe(
                        _ => {},  // No action on each completion of KillOtherInstances
                        error =>
                        {
                            // If there's an error while terminating other instances
                            Log.Error($"Error during instance cleanup: {error.Message}");
                            observer.OnNext(Unit.Default);  // Proceed with the current instance
                            observer.OnCompleted();
                        },
                        () =>
                        {
                            observer.OnNext(Unit.Default);  // Proceed when all instances are terminated
                            observer.OnCompleted();
                        }
                    )
            );
        }

        // Asynchronously terminates other instances of the same application
        private static IObservable<Unit> KillOtherInstancesAsync(int currentPid)
        {
            // Runs on the thread pool. Process handles are gathered here and disposed per process
            // in KillProcessSafely.
            return Observable.Start(() =>
            {
                Process[] myProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName)
                    .Where(p => p.Id != currentPid)  // Exclude the current process
                    .ToArray();

                if (myProcesses.Length == 0)
                {
                    Log.Info("No other instances found");
                    return;
                }

                Log.Info($"Found {myProcesses.Length} other instance(s), terminating...");

                // Terminate all other instances simultaneously with a 2-second timeout
                Observable.WhenAll(myProcesses.Select(process =>
                    Observable.Start(() => KillProcessSafely(process))
                ).ToArray()).Timeout(TimeSpan.FromSeconds(2)).Wait();
            }).ObserveOn(Scheduler.ThreadPool);
        }

        // Safely terminates a process with timeout handling
        private static void KillProcessSafely(Process process)
        {
            try
            {
                if (process.HasExited)
                {
                    Log.Info($"Process {process.Id} already exited");
                    return;
                }

                // A graceful close is tried first; Kill is used only if the process is still
                // running after 500 ms.
                process.CloseMainWindow();  // Try to close the process's main window gracefully

                if (!process.WaitForExit(500))  // Wait 500ms for process to exit gracefully
                {
                    process.Kill();  // Force kill if it doesn't exit
                    if (!process.WaitForExit(1000))  // Wait 1 second after force kill
                    {
                        Log.Warn($"Process {process.Id} did not exit within timeout");  // Log warning if exit times out
                    }
                    else
                    {
                        Log.Info($"Process {process.Id} force terminated");  // Log after forced termination
                    }
                }
                else
                {
                    Log.Info($"Process {process.Id} closed gracefully");  // Log graceful exit
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed here, so one failing process does not stop the others
                // in WhenAll.
                Log.Error($"Failed to kill process {process.Id}: {ex.Message}");  // Log any errors during process termination
            }
            finally
            {
                // Runs on every path, including the early return for an already exited process.
                process.Dispose();  // Dispose process to release resources
            }
        }

        // Checks if another instance of the application is already running
        public static IObservable<bool> IsAnotherInstanceRunning()
        {
            // Emits true when any other process shares this process's name; the check runs on a
            // background thread.
            return Observable.Start(() =>
            {
                using var current = Process.GetCurrentProcess();
                int currentPid = current.Id;
                var processes = Process.GetProcessesByName(current.ProcessName);
                bool found = processes.Any(p => p.Id != currentPid);  // True if another instance is found
                foreach (var process in processes)
                    process.Dispose();
                return found;
            });
        }
    }
}
