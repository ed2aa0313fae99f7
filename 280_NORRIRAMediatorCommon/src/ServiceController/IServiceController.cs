namespace NORRIRA.Mediator.Common.ServiceController
{
   using System;
   using System.ServiceProcess;

   /// <summary>
   /// Defines the <see cref="IServiceController" /> that <see cref="MediatorServiceController"/> implements
   /// </summary>
   public interface IServiceController : IDisposable
   {
      ServiceControllerStatus Status { get; }

      void Start();

      void Refresh();

      void WaitForStatus(ServiceControllerStatus status, TimeSpan timeout);
   }
}
