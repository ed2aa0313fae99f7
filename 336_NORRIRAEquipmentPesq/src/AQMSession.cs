using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.WorkOrders;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Pesq
{
    /// <summary>
    /// A PESQ or POLQA session measured by the AQM box through the audio quality channel of the same equipment
    /// (written from its callers, the PESQ and POLQA executers, for the AQM measurement type). The session tells the
    /// audio quality channel, through the quality measurement link (190), that a measurement starts, lets it run for
    /// the PESQ duration and tells it that it stopped; the channel writes those session states as its frames. With no
    /// audio quality channel registered for the equipment, the session fails.
    /// </summary>
    internal sealed class AQMSession : IDisposableImpl
    {
        private readonly PesqChannelDescriptor channelDescriptor;
        private readonly string ueIdentity;
        private readonly Func<ITracer, PhoneNumber> phoneNumberResolver;
        private readonly MosAlgorithmType algorithm;

        public AQMSession(PesqChannelDescriptor channelDescriptor, string ueIdentity, Func<Type, IList<IAddition>> additions,
            Func<ITracer, PhoneNumber> phoneNumberResolver, PesqPairManager pesqPairManager, MosAlgorithmType algorithm)
        {
            this.channelDescriptor = channelDescriptor;
            this.ueIdentity = ueIdentity;
            this.phoneNumberResolver = phoneNumberResolver;
            this.algorithm = algorithm;
        }

        public PesqSessionResult Start(SessionContext<PesqSettings> sessionContext)
        {
            Identity provider = channelDescriptor.ProviderInstanceIdentity;
            if (!QualityMeasurementLink.Instance.IsQualityMeasurementChannelRegistered(provider, ProducerIdentities.QualityAudioClass))
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PesqFailure, Properties.Resources.AudioQualityChannelMissing));
            }

            string phoneNumber = phoneNumberResolver(sessionContext.Tracer).Content;
            string logIndex = PesqLogIndexManager.Instance.LogIndex;
            sessionContext.Tracer.Write("AQM {0} measurement of {1} ({2}), log index {3}", algorithm, ueIdentity, phoneNumber, logIndex);

            sessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StartMeasurement)));
            UtcTime synchTime = UtcTime.Now;
            QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(provider, ProducerIdentities.QualityAudioClass, SessionStatus.Started));
            bool cancelled;
            try
            {
                cancelled = sessionContext.Wait(sessionContext.Settings.PesqDuration);
            }
            finally
            {
                sessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StopMeasurement)));
                QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(provider, ProducerIdentities.QualityAudioClass, SessionStatus.Stopped));
            }

            sessionContext.ThrowIfCancelledOrFailed();
            return cancelled ? null : new PesqSessionResult(phoneNumber, logIndex, synchTime);
        }

        protected override void OnDispose(bool disposing)
        {
        }
    }
}
