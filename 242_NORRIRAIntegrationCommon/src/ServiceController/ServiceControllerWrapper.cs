/*
 * Wraps a System.ServiceProcess.ServiceController behind IServiceController, forwarding Start,
 * Refresh, Status and WaitForStatus to it unchanged. The private constructor means instances come
 * only from TryCreate, which searches the installed services by exact name and returns null when
 * none matches.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace NORRIRA.Integration.Common.ServiceController
{
	public sealed class ServiceControllerWrapper : IServiceController
	{
		public void Start()
		{
			_serviceController.Start();
		}

		public void Refresh()
		{
			_serviceController.Refresh();
		}

		public ServiceControllerStatus Status
		{
			get { return _serviceController.Status; }
		}

		public void WaitForStatus(ServiceControllerStatus status, TimeSpan timeout)
		{
			_serviceController.WaitForStatus(status, timeout);
		}

		public void Dispose()
		{
			if (_serviceController != null)
			{
				_serviceController.Dispose();
				// Clearing the field makes a second Dispose call do nothing.
				_serviceController = null;
			}
		}

		public static IServiceController TryCreate(string serviceName)
		{
			IServiceController serviceController = null;

			// String equality here is ordinal and case-sensitive, so "Spooler" would not match
			// "spooler".
			var svc = System.ServiceProcess.ServiceController.GetServices().FirstOrDefault(service => service.ServiceName == serviceName);
			if (svc != null)
			{
				serviceController = new ServiceControllerWrapper(svc);
			}

			return serviceController;
		}

		private ServiceControllerWrapper(System.ServiceProcess.ServiceController serviceController)
		{
			_serviceController = serviceController;
		}

		private System.ServiceProcess.ServiceController _serviceController;
	}
}
