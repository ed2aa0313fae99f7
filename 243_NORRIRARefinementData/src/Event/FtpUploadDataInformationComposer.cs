/*
 * Computes FTP upload mean data rates per session by pairing the uploaded file size with measured
 * transfer durations. Decoded event-data messages store the latest sent size per session, and
 * service start/stop information sets or clears a per-session minimum transfer time taken from the
 * service's await settings. Each incoming transfer-time element is then turned into a throughput
 * by GetThroughput and published as a combined, method-A-only or method-B-only mean data rate. All
 * handlers first check the session against the label filter, which is fed only by service
 * information, so sessions it has not registered are ignored.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using System.Collections.Generic;
    using Business;
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using Domain.ServiceModel;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Utility;
    using Refinement.InformationElement;
    using Decoder.Messages.Data;

    /// <summary>
    /// The dependency attributes list every input handled in OnActivate: FtpUpload service
    /// information, event-data messages and the three transfer-time information elements.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTime)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTimeMethodA)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTimeMethodB)]
    [ComposerDependency(MessageIdentity.EventData)]
    public class FtpUploadDataInformationComposer : NORRIRA.InformationElement.FtpUploadDataInformationComposer
    {
        #region Private fields

        /// <summary>
        /// Lower bound for a usable duration; the constructor sets it to 100 ms, so shorter
        /// durations never produce a throughput.
        /// </summary>
        private readonly Duration minimumDuration;
        /// <summary>
        /// Per-session threshold set when the service starts and removed when it stops;
        /// GetThroughput reads it with the indexer, so the session must have had a Start first.
        /// </summary>
        private readonly Dictionary<Int32, Duration> sessionTransferTime;
        /// <summary>
        /// Holds the latest Sent size per session; each decoded message overwrites the previous
        /// value.
        /// </summary>
        private readonly SessionDictionary<FileSize> fileSizePerSession;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;
        #endregion

        public FtpUploadDataInformationComposer()
        {
            minimumDuration = Duration.FromMilliseconds( 100 );
            sessionTransferTime = new Dictionary<Int32, Duration>();
            fileSizePerSession = new SessionDictionary<FileSize>( ServiceIdentity.FtpUpload );
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter( ProducerIdentity.RefinementData, new[] { ServiceIdentity.FtpUpload } );
        }

        /// <summary>
        /// Each received item is routed to the one handler whose predicate matches its message,
        /// service information or element identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<FtpUploadMessage>(
                    msg => msg.IsMessage(MessageIdentity.EventData),
                    OnFtpUploadMessage),

                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(),
                    OnServiceInformation),

                ComposerTaskBuilder.Receive<FtpUploadDataTransferTime>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTime),
                    OnFtpUploadDataTransferTime),
                ComposerTaskBuilder.Receive<FtpUploadDataTransferTimeMethodA>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTimeMethodA),
                    OnFtpUploadDataTransferTimeMethodA),
                ComposerTaskBuilder.Receive<FtpUploadDataTransferTimeMethodB>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTimeMethodB),
                    OnFtpUploadDataTransferTimeMethodB)
        );
        }

        /// <summary>
        /// Returns a new instance, so its session state starts empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadDataInformationComposer();
        }

        #region Receive handlers

        private void OnFtpUploadMessage( FtpUploadMessage msg )
        {
            // Messages that fail to decode leave any earlier size for the session unchanged.
            if ( msg.TryDecodeMessage() )
            {
                fileSizePerSession[msg.SessionIdentity] = msg.Sent;
            }
        }

        private void OnServiceInformation( ServiceInformation si )
        {
            // The filter is given the service information before the check and again at the end,
            // so it can register a session here and unregister it at the end of the method.
            sessionExecuterLabelFilter.Register( si );
            if ( sessionExecuterLabelFilter.IsRegistered( si.SessionIdentity ) )
            {
                // Both calls receive every service information for a registered session, whatever
                // its action.
                fileSizePerSession.OnServiceStartInformation( si );
                fileSizePerSession.OnServiceStopInformation( si );

                if ( si.Action == ServiceAction.Start )
                {
                    // A missing Await setting counts as false and a missing AwaitDuration as zero;
                    // for example Await true with AwaitDuration 1.5 s stores a 1.5 s threshold.
                    Object await = si.GetSetting( "Await" );
                    Boolean autoAwait = ( await == null ) ? false : ( Boolean )await;
                    if ( autoAwait )
                    {
                        Object awaitDuration = si.GetSetting( "AwaitDuration" );
                        sessionTransferTime[si.SessionIdentity] = ( awaitDuration == null ) ? new Duration( 0, Unit.Seconds ) : new Duration( ( TimeSpan )awaitDuration );
                    }
                    else
                    {
                        sessionTransferTime[si.SessionIdentity] = new Duration( 0, Unit.Seconds );
                    }
                }
                else if ( si.Action == ServiceAction.Stop && sessionTransferTime.ContainsKey( si.SessionIdentity ) )
                {
                    sessionTransferTime.Remove( si.SessionIdentity );
                }
            }

            sessionExecuterLabelFilter.UnRegister( si );
        }

        private void OnFtpUploadDataTransferTime( FtpUploadDataTransferTime ie )
        {
            if ( sessionExecuterLabelFilter.IsRegistered( ie.Value.SessionIdentity ) )
            {
                var sessionIdentity = ie.Value.SessionIdentity;

                FileSize fileSize;
                Boolean eventHappened = false;
                // Without a stored file size for the session nothing is published.
                if ( fileSizePerSession.TryGetValue( sessionIdentity, out fileSize ) )
                {
                    Throughput throughputA;
                    Throughput throughputB;
                    eventHappened = GetThroughput( fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughputA );
                    Boolean eHappened = GetThroughput( fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughputB );
                    // One valid method is enough to publish; the other throughput stays at
                    // Throughput.InvalidValue.
                    if ( eventHappened || eHappened )
                    {
                        CreateFtpUploadMeanDataRate( ie.UtcTime, new MultiMethodThroughputValue( throughputA, throughputB, sessionIdentity, ie.Value.IsTimeBasedMeasurement ) );
                    }
                }
            }
        }

        private void OnFtpUploadDataTransferTimeMethodA( FtpUploadDataTransferTimeMethodA ie )
        {
            if ( sessionExecuterLabelFilter.IsRegistered( ie.Value.SessionIdentity ) )
            {
                var sessionIdentity = ie.Value.SessionIdentity;

                FileSize fileSize;
                Throughput throughputA;
                if ( fileSizePerSession.TryGetValue( sessionIdentity, out fileSize ) &&
                    GetThroughput( fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughputA ) )
                {
                    // Only method A is filled in; the method B slot carries
                    // Throughput.InvalidValue.
                    CreateFtpUploadMeanDataRateMethodA( ie.UtcTime, new MultiMethodThroughputValue( throughputA, Throughput.InvalidValue, sessionIdentity, ie.Value.IsTimeBasedMeasurement ) );
                }
            }
        }

        private void OnFtpUploadDataTransferTimeMethodB( FtpUploadDataTransferTimeMethodB ie )
        {
            if ( sessionExecuterLabelFilter.IsRegistered( ie.Value.SessionIdentity ) )
            {
                var sessionIdentity = ie.Value.SessionIdentity;

                FileSize fileSize;
                Throughput throughputB;
                if ( fileSizePerSession.TryGetValue( sessionIdentity, out fileSize ) &&
                    GetThroughput( fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughputB ) )
                {
                    // Mirrors the method A handler with the slots swapped.
                    CreateFtpUploadMeanDataRateMethodB( ie.UtcTime, new MultiMethodThroughputValue( Throughput.InvalidValue, throughputB, sessionIdentity, ie.Value.IsTimeBasedMeasurement ) );
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns true and sets throughput from file size and duration only when the duration is
        /// valid, at least minimumDuration and at least the session threshold; otherwise throughput
        /// stays InvalidValue.
        /// </summary>
        private Boolean GetThroughput( FileSize fileSize, Duration duration, Int32 sessionIdentity, out Business.Throughput throughput )
        {
            throughput = Business.Throughput.InvalidValue;

            var result = false;
            // For example, 50 ms fails here, while 2 s passes and goes on to the threshold check.
            if ( duration.IsValid && duration >= minimumDuration )
            {
                var d = duration.ToDouble( Unit.Seconds );
                var st = sessionTransferTime[sessionIdentity].ToDouble( Unit.Seconds );
                // With a 1.5 s threshold, a 2 s duration gives a throughput and a 1.2 s duration
                // does not.
                if ( ( ( d >= st ) && ( d != null ) && ( st != null ) ) )
                {
                    throughput = new Throughput( fileSize, duration );
                    result = true;
                }
            }

            return result;
        }
    }
}
