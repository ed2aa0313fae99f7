using System;
using System.Diagnostics;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The half of <see cref="InternetExplorerBrowser"/> that stood nowhere: Abort, written from IInternetExplorer and the
    /// class's own members. It drops the browser (so no more document events are passed on) and ends its process.
    /// </summary>
    public partial class InternetExplorerBrowser
    {
        public void Abort()
        {
            lock (lockAbort)
            {
                internetExplorer = null;

                if (ProcessId > 0)
                {
                    try
                    {
                        KillProcess(Process.GetProcessById(ProcessId));
                    }
                    catch (ArgumentException)
                    {
                        // The process has already ended.
                    }
                }
            }
        }
    }
}
