using System;
using System.Collections.Generic;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Runtime
{
    /// <summary>
    /// Runs one service for a service activity: starts it with the activity's settings and hands its
    /// started, progress and stopped events to the activity's queue.
    /// </summary>
    [Serializable]
    internal class ServiceRunnerTask : RunnerTask
    {
        [NonSerialized]
        private readonly IService service;
        [NonSerialized]
        private readonly IServiceSettingsSet settingsSet;
        [NonSerialized]
        private ServiceSession session;
        [NonSerialized]
        private List<INotificationToken> tokens = new List<INotificationToken>();

        public ServiceRunnerTask(string queueName, Guid workflowInstanceId, IService service, IServiceSettingsSet settingsSet)
            : base(queueName, workflowInstanceId)
        {
            this.service = service;
            this.settingsSet = settingsSet;
        }

        internal override bool Active
        {
            get { return session != null && !session.IsCompleted; }
        }

        internal override void Start()
        {
            if (NotificationBroker != null)
            {
                tokens.Add(NotificationBroker.Subscribe<ServiceStartedNotification>(n => EnqueueItem(n.Args), ThreadCallbackContext.Worker, true, n => IsMine(n.Args)));
                tokens.Add(NotificationBroker.Subscribe<ServiceProgressNotification>(n => EnqueueItem(n.Args), ThreadCallbackContext.Worker, true, n => IsMine(n.Args)));
                tokens.Add(NotificationBroker.Subscribe<ServiceStoppedNotification>(n => EnqueueItem(n.Args), ThreadCallbackContext.Worker, true, n => IsMine(n.Args)));
            }

            session = settingsSet != null ? service.StartAsync(settingsSet) : service.StartAsync();
        }

        internal override void Stop(TerminateCause cause, Action<bool> stoppedCallback)
        {
            if (Active)
            {
                service.StopAsync(session, SessionStopCause.RuntimeDirected);
            }

            stoppedCallback(true);
        }

        internal override void Cleanup()
        {
            tokens.ForEach(t => t.Dispose());
            tokens.Clear();
        }

        private bool IsMine(ServiceEventArgs args)
        {
            return args.ServiceIdentity == service.Identity
                && args.ProviderInstanceIdentity == service.ServiceProviderInstanceIdentity
                && (session == null || args.SessionIdentity == session.Id);
        }
    }
}
