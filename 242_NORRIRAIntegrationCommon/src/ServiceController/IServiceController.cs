/*
 * Abstracts control of a Windows service, exposing its status, starting it, refreshing status, and
 * waiting for a target status within a timeout.
 */
using System;
using System.ServiceProcess;

namespace NORRIRA.Integration.Common.ServiceController
{
    public interface IServiceController : IDisposable
    {
        ServiceControllerStatus Status { get; }

        void Start();

        void Refresh();

        void WaitForStatus(ServiceControllerStatus status, TimeSpan timeout);
    }
}
