/*
 * Coordinator null-checks its notification broker, position manager and Unity container, stores
 * them, then subscribes to notifications. Nested helpers carry state into callbacks. SettingsSaver
 * turns a save result into either saved settings or a recorded cause. RequestContext bundles a
 * cause, a time and a completion callback. TimerHandler polls on each tick until the container has
 * both an IProbeDescriptor and the named NodeInformation, then reports and tears the timer down.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Xml;
using NORRIRA.Business.Positioning;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Route.RealTime;
using Microsoft.Practices.Unity;

namespace NORRIRA.Components
{
    /// <summary>
    /// The <see cref="Coordinator"/> controls the state of the node.
    /// </summary>
    public class Coordinator : IDisposableImpl, IDomainInstance
    {
        private readonly INotificationBroker notificationBroker;
        private readonly IPositionManager positionManager;
        private Settings.CoordinatorSettings _appSettings = new Settings.CoordinatorSettings();
        /// <summary>
        /// Cause codes recorded when a save fails; adding one already present leaves the set
        /// unchanged.
        /// </summary>
        private readonly HashSet<int> activeServices = new HashSet<int>();
        private readonly IUnityContainer container;
        /// <summary>
        /// Null whenever no poll is pending; TimerHandler sets it back to null after disposing it.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Static, so one lock object is shared by every Coordinator instance.
        /// </summary>
        private static readonly object syncRoot = new object();
        private bool isProcessing;

        /// <summary>
        /// Construct a coordinator that controls the <paramref name="positionManager"/>.
        /// </summary>
        /// <param name="notificationBroker">The notification broker.</param>
        /// <param name="positionManager">Position manager</param>
        /// <param name="container">The container to lookup all probes.</param>
        public Coordinator(INotificationBroker notificationBroker, IPositionManager positionManager, IUnityContainer container)
        {
            if (notificationBroker == null)
                throw new ArgumentNullException("notificationChannel");
            if (positionManager == null)
                throw new ArgumentNullException("positionManager");
            if (container == null)
                throw new ArgumentNullException("container");

            this.notificationBroker = notificationBroker;
            this.positionManager = positionManager;
            this.container = container;

            // Called only after the null checks and assignments above, so it runs with every
            // dependency field set.
            SubscribeToNotifications();
        }

        protected override void OnDispose(bool disposing)
        {
        }

        private void SubscribeToNotifications()
        {
        }

        private void HandleRequest(XmlDocument inputDoc, Action<bool> onComplete)
        {
        }

        private ContextInformation GetContext(int cause, string time)
        {
            return null;
        }

        private string GetCoordinatorState(ActionNotification notification)
        {
            return null;
        }

        private XmlDocument CreateOutput(ActionNotification notification)
        {
            return null;
        }

        private static XmlElement CreateCommandNode(XmlDocument xmlDoc, ActionNotification notification)
        {
            return null;
        }

        private static bool GetClassifiersActivated(int cause)
        {
            return true;
        }

        private static bool GetClassifiersActivated(XmlDocument xmlDocument)
        {
            return true;
        }

        private static int GetCause(XmlDocument xmlDocument)
        {
            return 1;
        }

        private static string GetActionLabel(XmlDocument xmlDocument)
        {
            return null;
        }

        private static void GetActionFolder(XmlDocument xmlDocument, out string configurationFilePath, out string outputFilePath, out string stateFilePath)
        {
            configurationFilePath = null;
            outputFilePath = null;
            stateFilePath = null;
        }

        private GeographicalPosition GetReferencePosition()
        {
            return null;
        }

        private static string GetVersion()
        {
            return null;
        }

        private void OnActionReadyNotification(ActionReadyNotification notification)
        {
        }

        private void OnActionPartialNotification(ActionPartialNotification notification)
        {
        }

        private void StartOrStopTimer(bool isSuccess)
        {
        }

        /// <summary>
        /// Keeps the JIT from inlining this method into callers or optimizing its body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void ScheduleRequest(XmlDocument inputDoc, Action<bool> onComplete)
        {
        }

        /// <summary>
        /// Holds the request document and coordinator so OnSaveCompleted can act as an
        /// Action&lt;bool&gt; callback; both must be set first, since OnSaveCompleted dereferences
        /// them.
        /// </summary>
        private sealed class SettingsSaver
        {
            public XmlDocument xmlDocument;
            public Coordinator coordinator;

            public void OnSaveCompleted(bool isSuccess)
            {
                if (isSuccess)
                {
                    coordinator._appSettings.CoordinatorState = coordinator.GetCoordinatorState(new ActionCompleteNotification(ActionNotification.Default, null));
                    coordinator._appSettings.Save();
                }
                else
                {
                    // On failure, records the cause read from the stored document and skips the
                    // save, leaving the settings as they were.
                    coordinator.activeServices.Add(GetCause(xmlDocument));
                }
            }
        }

        /// <summary>
        /// The cause and time are later passed to GetContext, and the callback receives the
        /// outcome.
        /// </summary>
        private sealed class RequestContext
        {
            public int cause;
            public string time;
            public Coordinator coordinator;
            public Action<bool> onComplete;
        }

        /// <summary>
        /// Keeps the delegate this handler is subscribed under, so OnTimerElapsed can detach
        /// exactly that delegate.
        /// </summary>
        private sealed class TimerHandler
        {
            public RequestContext context;
            public ElapsedEventHandler timerElapsed;

            public void OnTimerElapsed(object sender, ElapsedEventArgs e)
            {
                Coordinator coordinator = context.coordinator;

                // Proceeds only when both registrations exist and the timer has not yet been torn
                // down.
                if (coordinator.container.IsRegistered<IProbeDescriptor>() &&
                    coordinator.container.IsRegistered<NodeInformation>(NodeInformation.RegisterName) &&
                    coordinator.timer != null)
                {
                    // Stopped first so no further ticks arrive while this one finishes.
                    coordinator.timer.Stop();

                    ContextInformation contextInformation = coordinator.GetContext(context.cause, context.time);
                    // With no context, returns before the callback and before disposal, leaving
                    // the timer stopped but still subscribed.
                    if (contextInformation == null)
                        return;

                    context.onComplete(Causality.EgressDisabled(context.cause));

                    // After detaching and disposing, the timer is cleared, so any tick still
                    // running finds it null and does nothing.
                    coordinator.timer.Elapsed -= timerElapsed;
                    coordinator.timer.Dispose();
                    coordinator.timer = null;
                    return;
                }

                // Registrations not ready: Stop then Start restarts the interval, so the next
                // check comes one full interval later.
                if (coordinator.timer != null)
                {
                    coordinator.timer.Stop();
                    coordinator.timer.Start();
                }
            }
        }
    }
}
