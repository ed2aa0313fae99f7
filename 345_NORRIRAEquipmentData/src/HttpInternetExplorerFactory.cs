using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.Http;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Makes the Internet Explorer browser the HTTP get executer drives (written from DataFactory, its caller; as
    /// HttpFactory.CreateIExplorer does).
    /// </summary>
    [Serializable]
    public class HttpInternetExplorerFactory : IHttpInternetExplorerFactory
    {
        public IInternetExplorer CreateIExplorer(ITracer tracer, IInternetExplorerBrowserHelper helper)
        {
            return new InternetExplorerBrowser(tracer, helper);
        }
    }
}
