/*
 * Turns HTTP GET transfer durations into mean data rate outputs by pairing each session's received
 * byte count with a measured duration. Service information registers sessions with a label filter,
 * and on start records a per-session minimum transfer time taken from the start settings. Decoded
 * GET messages keep the latest received size per session. Three transfer time handlers compute
 * throughput for both methods, method A only, or method B only, and each relies on GetThroughput.
 * The filter gates every transfer time handler, and GetThroughput reads the session's start entry,
 * so a session's start must be seen before its transfer times can produce output.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(InformationElementIdentity.HttpDataTransferTime)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.HttpDataTransferTimeMethodA)]
    [ComposerDependency(InformationElementIdentity.HttpDataTransferTimeMethodB)]
    [ComposerDependency(MessageIdentity.HttpGetMessage)]
    public class HttpGetDataInformationComposer : HttpDataInformationComposer
    {
        /// <summary>
        /// Lower bound of 100 ms set in the constructor; shorter durations never yield a
        /// throughput.
        /// </summary>
        private readonly Duration minimumDuration;
        /// <summary>
        /// Per-session threshold filled on service start and removed on stop; GetThroughput reads
        /// it with the indexer, so the session's entry must exist when a transfer time is handled.
        /// </summary>
        private readonly Dictionary<int, Duration> sessionTransferTime;
        private readonly SessionDictionary<FileSize> fileSizePerSession;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        protected override IComposerTask OnActivate()
        {
            // Each receiver's predicate picks inputs by identity, and the matching handler
            // processes that input.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HttpGetMessage>(msg => msg.IsMessage(MessageIdentity.HttpGetMessage), this.OnHttpGetMessage), ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), this.OnServiceInformation), ComposerTaskBuilder.Receive<HttpDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.HttpDataTransferTime), this.OnHttpDataTransferTime), ComposerTaskBuilder.Receive<HttpDataTransferTimeMethodA>(ie => ie.IsInformationElement(InformationElementIdentity.HttpDataTransferTimeMethodA), this.OnHttpDataTransferTimeMethodA), ComposerTaskBuilder.Receive<HttpDataTransferTimeMethodB>(ie => ie.IsInformationElement(InformationElementIdentity.HttpDataTransferTimeMethodB), this.OnHttpDataTransferTimeMethodB));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpGetDataInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);
            // Registration is attempted first; sessions the filter does not accept are ignored
            // from here on.
            if (!this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                return;
            }

            if (si.Action == ServiceAction.Start)
            {
                this.fileSizePerSession.OnServiceStartInformation(si);
                // A missing setting counts as false.
                var flag = (bool?)si.GetSetting("is_post_page_load_enabled") ?? false;
                var value = (TimeSpan?)si.GetSetting("Post_download_duration");
                // A missing post-download duration becomes 0 s, so any duration that passes the
                // 100 ms minimum also passes the session threshold.
                this.sessionTransferTime[si.SessionIdentity] = value == null ? new Duration(0.0, Unit.s) : new Duration(value.Value);
                // With the setting false, the start returns here and UnRegister is not called.
                if (!flag)
                {
                    return;
                }
            }

            // A stop is handled only for sessions whose start was recorded here.
            if (si.Action == ServiceAction.Stop && this.sessionTransferTime.ContainsKey(si.SessionIdentity))
            {
                this.fileSizePerSession.OnServiceStopInformation(si);
                this.sessionTransferTime.Remove(si.SessionIdentity);
            }

            // Reached on stops, on actions other than start, and on starts whose post-page-load
            // setting is true.
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnHttpGetMessage(HttpGetMessage msg)
        {
            // An undecodable message leaves the stored size unchanged.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Each decoded message overwrites the session's size, so the latest received count is
            // used.
            this.fileSizePerSession[msg.SessionIdentity] = msg.Received;
        }

        private void OnHttpDataTransferTime(HttpDataTransferTime ie)
        {
            if (!this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            var sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSize;
            // Nothing is emitted until a decoded GET message has supplied a size for the session.
            if (this.fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
            {
                Throughput throughput;
                var flag1 = this.GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughput);
                Throughput throughput2;
                var flag2 = this.GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughput2);
                // One valid method is enough; the other side keeps Throughput.InvalidValue from
                // GetThroughput.
                if (flag1 || flag2)
                {
                    this.CreateHttpMeanDataRate(ie.UtcTime, new MultiMethodThroughputValue(throughput, throughput2, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                }
            }
        }

        private void OnHttpDataTransferTimeMethodA(HttpDataTransferTimeMethodA ie)
        {
            if (!this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            var sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSize;
            Throughput throughput;
            if (this.fileSizePerSession.TryGetValue(sessionIdentity, out fileSize) && this.GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughput))
            {
                // The method B slot is explicitly invalid because only method A was measured.
                this.CreateHttpMeanDataRateMethodA(ie.UtcTime, new MultiMethodThroughputValue(throughput, Throughput.InvalidValue, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
            }
        }

        private void OnHttpDataTransferTimeMethodB(HttpDataTransferTimeMethodB ie)
        {
            if (!this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            var sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSize;
            Throughput throughput;
            if (this.fileSizePerSession.TryGetValue(sessionIdentity, out fileSize) && this.GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughput))
            {
                // The method A slot is explicitly invalid because only method B was measured.
                this.CreateHttpMeanDataRateMethodB(ie.UtcTime, new MultiMethodThroughputValue(Throughput.InvalidValue, throughput, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
            }
        }

        private bool GetThroughput(FileSize fileSize, Duration duration, int sessionIdentity, out Throughput throughput)
        {
            throughput = Throughput.InvalidValue;
            var flag = false;
            // Both limits must hold: with a session threshold of 3 s, 0.08 s fails the 100 ms
            // minimum, 2 s fails the threshold, and 3 s passes because the comparison is
            // inclusive.
            if (duration.IsValid && duration >= this.minimumDuration)
            {
                var num1 = duration.ToDouble(Unit.s);
                var num2 = this.sessionTransferTime[sessionIdentity].ToDouble(Unit.s);
                if (num1 >= num2)
                {
                    flag = true;
                }
            }

            if (flag)
            {
                // Only built when the checks pass; otherwise the out value stays invalid and false
                // is returned.
                throughput = new Throughput(fileSize, duration);
            }

            return flag;
        }

        public HttpGetDataInformationComposer()
        {
            this.minimumDuration = Duration.FromMilliseconds(100);
            this.sessionTransferTime = new Dictionary<int, Duration>();
            this.fileSizePerSession = new SessionDictionary<FileSize>(ServiceIdentity.HttpGet, new[] { ServiceIdentity.WapGet });
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, new[] { ServiceIdentity.HttpGet });
        }
    }
}
