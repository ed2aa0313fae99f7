/*
 * Wraps a ServiceController for one installed service and disposes it with the handle. Because the
 * constructor is private, FindByServiceName is the only way to create a handle; it returns null
 * when no service matches.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Runtime.CompilerServices;

namespace NORRIRA.Mediator.Facade
{
    internal sealed class ServiceHandle : NORRIRA.Core.IDisposableImpl
    {
		    private ServiceController _controller;

		    internal static ServiceHandle FindByServiceName(string serviceName)
		    {
			    // String == is ordinal and case-sensitive, so a name that differs only in letter
			    // case is not found.
			    ServiceController controller = ServiceController.GetServices().FirstOrDefault(svc => svc.ServiceName == serviceName);

			    return (null != controller) ? new ServiceHandle(controller) : null;
		    }

		    /// <summary>
		    /// ModuleReader.ComputeHash runs before the start request, so an exception from it
		    /// means Start is never called.
		    /// </summary>
		    internal void Launch()
		    {
			    ModuleReader.ComputeHash();
			    this.StartService();
		    }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        internal void StartService()
        {
            this._controller.Start();
        }


        internal void RefreshStatus()
        {
            this._controller.Refresh();
        }

        internal ServiceControllerStatus CurrentStatus {get {return _controller.Status;}}

        internal void WaitForStatus(ServiceControllerStatus status, TimeSpan timeout)
        {
            this._controller.WaitForStatus(status, timeout);
        }

		    protected override void OnDispose(bool disposing)
        {
            // Clearing the field after disposal lets a repeated dispose call skip the controller.
            if (disposing && null != this._controller)
            {
                this._controller.Dispose();
				this._controller = null;
            }
        }
    
		    private ServiceHandle(ServiceController serviceController)
        {
			    this._controller = serviceController;
        }
    }
}
