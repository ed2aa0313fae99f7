/*
 * Runs one SnifferService under the Windows service controller; ServiceBase.Run blocks until
 * stopped.
 */
using System.ServiceProcess;

namespace NORRIRA.Netmon.Service
{
    public static class Program
    {
        public static void Main()
        {
            ServiceBase[] services = new ServiceBase[] { new SnifferService() };
            ServiceBase.Run(services);
        }
    }
}
