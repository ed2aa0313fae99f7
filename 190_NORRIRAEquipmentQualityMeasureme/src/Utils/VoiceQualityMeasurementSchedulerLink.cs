/*
 * Keeps one voice quality measurement scheduler per service provider instance, driven by
 * synchronized call sequence notifications from the broker. The constructor subscribes the
 * handler, which turns the sequence's service provider label into a provider instance identity
 * through the label manager. An Initial position creates or reuses the scheduler for that identity
 * and copies the sequence parameters into it, while Continues and Final positions drop it. Other
 * code reads a configured scheduler through TryGetScheduler, and every change to the map happens
 * under one lock object.
 */
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.QualityMeasurement.AudioSync;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceControl;
using System.Collections.Generic;

namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    public partial class VoiceQualityMeasurementSchedulerLink : IVoiceQualityMeasurementSchedulerLink
    {
        #region IVoiceQualityMeasurementSchedulerLink Members

        public VoiceQualityMeasurementSchedulerLink(INotificationBroker notificationBroker, ILiveLabelManager labelManager)
        {
            this.notificationBroker = notificationBroker;
            this.notificationBroker.Subscribe<SynchronizedCallSequenceNotification>(NotificationHandler);
            this.labelManager = labelManager;
        }

        public bool TryGetScheduler(Identity identity, out VoiceQualityMeasurementScheduler scheduler)
        {
            // Returns false with a null scheduler when the identity has no entry, for example
            // before its Initial notification or after a Continues or Final one removed it.
            return qualityMeasurementSchedulers.TryGetValue(identity, out scheduler);
        }

        #endregion

        private void NotificationHandler(SynchronizedCallSequenceNotification callSequenceNotification)
        {
            // A notification without parameters is ignored, because no provider label is available
            // to resolve an identity from.
            if (callSequenceNotification.CallSequenceParameters == null)
            {
                return;
            }

            Identity identity = labelManager.GetProviderIdentity(callSequenceNotification.CallSequenceParameters.ServiceProviderLabel).ProviderInstanceIdentity;

            switch (callSequenceNotification.Position)
            {
            case SequencePosition.Initial:
                Tracer.Write(TraceCategory.Task, TraceEventType.Information, GS("\u0480\u0480\u0496\u0480\u0497\u0480\u0490\u0480\u0490\u04a6\u0480\u0481\u0480\u0480\u0480\u0498\u0480\u0493\u0480\u0495\u0480\u0490\u0480\u0499\u0480\u04a8\u0480\u0494\u0480\u0498\u0480\u0485\u0480\u0494"));
                CreateScheduler(identity, callSequenceNotification.CallSequenceParameters);
                break;

            // Both later positions remove the scheduler, so an entry exists only from an Initial
            // notification until the next non-initial notification for the same provider instance.
            case SequencePosition.Continues:
            case SequencePosition.Final:
                Tracer.Write(TraceCategory.Task, TraceEventType.Information, GS("\u048b\u048f\u0489\u0496\u049d\u0488\u048f\u04a0\u04a3\u048e\u0493\u0488\u048c\u048c\u048f\u048c\u0499\u048b\u0498\u048c\u0499\u04a2\u048d\u048e"));
                RemoveScheduler(identity);
                break;
            }
        }

        private void CreateScheduler(Identity identity, SynchronizedCallSequenceParameters parameters)
        {
            VoiceQualityMeasurementScheduler scheduler = GetOrCreateScheduler(identity);

            // Initialize is called on every Initial notification, including when an existing
            // scheduler is reused, and the sequence parameters are assigned only after it.
            scheduler.Initialize();
            scheduler.Duration = parameters.Duration;
            scheduler.Interval = parameters.Interval;
            scheduler.MOCalls = parameters.MOCalls;
            scheduler.MTCalls = parameters.MTCalls;
            scheduler.NumberOfLoops = parameters.NumberOfLoops;
        }

        private VoiceQualityMeasurementScheduler GetOrCreateScheduler(Identity identity)
        {
            VoiceQualityMeasurementScheduler scheduler;

            // Lookup and insert run as one step under the lock, so two Initial notifications for
            // the same identity share one scheduler instead of the second Add throwing on a
            // duplicate key.
            lock (synchObject)
            {
                qualityMeasurementSchedulers.TryGetValue(identity, out scheduler);

                if (scheduler == null)
                {
                    Tracer.Write(TraceCategory.Task, TraceEventType.Information, GS("\u0487\u048a\u048f\u048a\u048f\u0496\u0499\u0499\u048b\u0498\u048f\u049c\u049d\u048c\u048b\u048e\u049b\u049d\u048f\u048b"), identity.ToString());
                    scheduler = new VoiceQualityMeasurementScheduler();
                    qualityMeasurementSchedulers.Add(identity, scheduler);
                }
                else
                {
                    Tracer.Write(TraceCategory.Task, TraceEventType.Information, GS("\u049c\u048c\u0499\u0497\u0496\u048e\u0493\u0499\u0496\u0499\u048f\u0496\u048c\u0495\u048c\u0499\u0497"), identity.ToString());
                }
            }

            return scheduler;
        }

        private void RemoveScheduler(Identity identity)
        {
            lock (synchObject)
            {
                // Remove returns false for an identity that was never added, so a Final without a
                // prior Initial changes nothing and writes no trace.
                if (qualityMeasurementSchedulers.Remove(identity))
                {
                    Tracer.Write(TraceCategory.Task, TraceEventType.Information, GS("\u048d\u049b\u048f\u048b\u048e\u0499\u048c\u0498\u0497\u048d\u048a\u049d\u048f\u048f\u048d\u049b"), identity.ToString());
                }
            }
        }

        #region Private Members

        private INotificationBroker notificationBroker;

        private ILiveLabelManager labelManager;

        /// <summary>
        /// Keyed by the provider instance identity resolved from the sequence's service provider
        /// label.
        /// </summary>
        private Dictionary<Identity, VoiceQualityMeasurementScheduler> qualityMeasurementSchedulers = new Dictionary<Identity, VoiceQualityMeasurementScheduler>();
        private object synchObject = new object();

        #endregion
    }
}
