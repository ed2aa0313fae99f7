namespace NORRIRA.Mediator.Common.ServiceController
{
   using System;
   using System.Linq;
   using System.ServiceProcess;
   using System.Security;
   using NORRIRA.Mediator.Common.AdditionalInformation;
   using SystemState = System.ServiceProcess.ServiceControllerStatus;

   /// <summary>
   /// Defines the <see cref="MediatorServiceController" />
   /// </summary>
   public sealed class MediatorServiceController : IServiceController, IDisposable
   {
      /// <summary>
      /// The default service name
      /// </summary>
      private const string DefaultServiceName = "NORRIRAMediatorService";

      /// <summary>
      /// The default start timeout in seconds
      /// </summary>
      private const int DefaultStartTimeoutInSeconds = 10;

      /// <summary>
      /// The wrapped service controller
      /// </summary>
      private System.ServiceProcess.ServiceController serviceController;

      /// <summary>
      /// The Start
      /// </summary>
      public void Start()
      {
         serviceController.Start();
      }

      /// <summary>
      /// The Refresh
      /// </summary>
      public void Refresh()
      {
         serviceController.Refresh();
      }

      /// <summary>
      /// Gets the Status
      /// </summary>
      public SystemState Status
      {
         get
         {
            return serviceController.Status;
         }
      }

      /// <summary>
      /// The WaitForStatus
      /// </summary>
      /// <param name="status">.</param>
      /// <param name="timeout">.</param>
      public void WaitForStatus(SystemState status, System.TimeSpan timeout)
      {
         serviceController.WaitForStatus(status, timeout);
      }

      /// <summary>
      /// The Dispose
      /// </summary>
      public void Dispose()
      {
         if(serviceController == null)
         {
            return;
         }
         serviceController.Dispose();
         serviceController = null;
      }

      /// <summary>
      /// The Create
      /// </summary>
      /// <param name="serviceName">.</param>
      /// <returns>The <see cref="IServiceController"/>.</returns>
      public static IServiceController TryCreate(string serviceName = "NORRIRAMediatorService")
      {
         return FindService(serviceName);
      }

      /// <summary>
      /// The EnsureServiceStarted
      /// </summary>
      /// <returns>The <see cref="Status{bool}"/>.</returns>
      public static Status<bool> EnsureServiceStarted()
      {
         // The name was a hidden string (StringXor, which stands nowhere); none is decoded, the default service is meant.
         return EnsureServiceStarted(DefaultServiceName, DefaultStartTimeoutInSeconds);
      }

      /// <summary>
      /// The EnsureServiceStarted
      /// </summary>
      /// <param name="serviceName">.</param>
      /// <param name="startTimeoutInSeconds">.</param>
      /// <returns>The <see cref="Status{bool}"/>.</returns>
      internal static Status<bool> EnsureServiceStarted(string serviceName, int startTimeoutInSeconds)
      {
         Status<bool> value = Status<bool>.Create(false);
         value.Code = Code.ServiceNotInstalled;
         using(IServiceController service = TryCreate(serviceName))
         {
            if(service != null)
            {
               try
               {
                  if(service.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                  {
                     service.Start();
                     service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, System.TimeSpan.FromSeconds(startTimeoutInSeconds));
                     value.Value = service.Status == System.ServiceProcess.ServiceControllerStatus.Running;
                     value.Code = value.Value ? Code.Succeeded : Code.ServiceStartFailed;
                  }
                  else
                  {
                     value.Code = Code.Succeeded;
                     value.Value = true;
                  }
               }
               catch(System.Exception)
               {
                  value.Code = Code.ServiceStartFailed;
                  value.Value = false;
               }
            }
         }
         return value;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="MediatorServiceController"/> class.
      /// </summary>
      /// <param name="serviceController">The service.</param>
      private MediatorServiceController(System.ServiceProcess.ServiceController serviceController)
      {
         if(serviceController == null)
         {
            throw new System.ArgumentNullException();
         }
         this.serviceController = serviceController;
      }

      /// <summary>
      /// The FindService
      /// </summary>
      /// <param name="serviceName">.</param>
      /// <returns>The <see cref="IServiceController"/>.</returns>
      public static IServiceController FindService(string serviceName)
      {
         System.ServiceProcess.ServiceController s = System.Linq.Enumerable.FirstOrDefault(
            System.ServiceProcess.ServiceController.GetServices(),
            (System.Func<System.ServiceProcess.ServiceController, bool>)((System.ServiceProcess.ServiceController svc) => svc.ServiceName == serviceName)
            );
         if(s == null)
         {
            return null;
         }
         return new MediatorServiceController(s);
      }
   }
}
