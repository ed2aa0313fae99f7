using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Melvovo
{
    /// <summary>
    /// In Melvovo we need to ensure the melvovo daemon service is running before we try to
    /// connect to the api. Since this service is basically a black box to us, we have no
    /// "notify" by an event of starting/stopping the service, meaning we have to check
    /// for the status. If (for some reason e.g. device crash) the service is not running,
    /// we start it, wait for X secs before returning value. 
    /// </summary>
    internal class DaemonServiceManager
    {
        private const string MelvovoDaemonName = "melvovod";
        private const double ServiceStatusTimeoutSec = 5;

        internal IEnumerator<ITask> EnsureDaemonRunning(Port<bool> responsePort)
        {
            using (var sc = new ServiceController(MelvovoDaemonName))
            {
                if (sc != null)
                {
                    bool isRunning = false;
                    bool queryCompleted = false;
                    try
                    {
                        isRunning = sc.Status == ServiceControllerStatus.Running;
                        // If we get here without InvalidOperationException, we know the service
                        // was present, and we know if it's running or not.
                        queryCompleted = true;
                    }
                    catch (InvalidOperationException)
                    {
                        Tracer.Write(TraceCategory.Melvovo, TraceEventType.Verbose,
                            "[DaemonServiceManager]: daemon not present");
                        responsePort.Post(isRunning);
                        yield break;
                    }

                    if (!isRunning && queryCompleted)
                    {
                        Tracer.Write(TraceCategory.Melvovo, TraceEventType.Verbose,
                            "[DaemonServiceManager]: daemon not running, starting...");

                        yield return BackgroundWorkerRunner.RunAsync<EmptyValue>((val) =>
                        {
                            sc.Start();
                            sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(ServiceStatusTimeoutSec));
                            sc.Refresh();
                            Thread.Sleep(5000);
                        }).Receive();
                        isRunning = sc.Status == ServiceControllerStatus.Running;
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Melvovo, TraceEventType.Verbose,
                            "[DaemonServiceManager]: daemon running...");
                    }

                    sc.Dispose();
                    responsePort.Post(isRunning);
                }
                else
                {
                    Tracer.Write(TraceCategory.Melvovo, TraceEventType.Verbose,
                        "[DaemonServiceManager]: daemon not present");
                    responsePort.Post(false);
                }
            }
        }
    }
}
