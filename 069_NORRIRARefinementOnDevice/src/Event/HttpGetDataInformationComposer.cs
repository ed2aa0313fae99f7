namespace NORRIRA.Refinement.OnDevice.Event
{
    using System;
    using Composer;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.OnDeviceHttp;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Business;
    using Domain.ServiceModel;
    using Refinement.Utility;

    /// <summary>
    ///     Class for creating information elements regarding non-streaming http downloads
    ///
    /// Subscribes to the informationelements HttpDataTransferTime and creates the informationelement HttpMeanDataRate.
    /// Subscribes to the message OnDeviceHttpGetLogReport and OnDeviceHttpGetVer2LogReport and keeps track of the downloaded file sizes
    /// </summary>
    [ComposerDependency(InformationElementIdentity.UnderlyingMultiRabDataTransferTimeMethodA)]
    [ComposerProducerIdentity(ProducerIdentity.HttpComposer)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetVer2LogReport)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(InformationElementIdentity.UnderlyingMultiRabDataTransferTimeMethodB)]
    [ComposerDependency(InformationElementIdentity.UnderlyingHttpDataTransferTime)]
    public class HttpGetDataInformationComposer : HttpDataInformationComposer
    {
        private readonly Duration minimumDuration = Duration.FromMilliseconds(100);
        private readonly SessionDictionary<Duration> sessionTransferTime = new SessionDictionary<Duration>(ProducerIdentity.HttpComposer, ServiceIdentity.HttpGet);
        private readonly SessionDictionary<FileSize> fileSizePerSession = new SessionDictionary<FileSize>(ProducerIdentity.HttpComposer, ServiceIdentity.HttpGet);

        /// <summary>
        /// This filter manages all services of its producers that match the sessionExecuterLabelFilter. It keeps track of the known 
        /// sessions for which service start information elements were received. 
        /// This filter acts as a "service start information element required to pass" filter.
        /// In other words, only known sessions are passed by the filter.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.HttpComposer, new[] { ServiceIdentity.HttpGet });

        /// <summary>
        /// Activates this instance.
        /// </summary>
        /// <returns>An <see cref="IComposerTask"/>.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                              /* 
                                               * OnDeviceHttpGetLogReport: This message is used in combination with the ServiceIdentity.HttpGet to get the
                                               * size of the downloaded file.
                                               */
                                              ComposerTaskBuilder.Receive<OnDeviceHttpGetLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReport), OnOnDeviceHttpGetLogReport), 

                                              /* 
                                               * OnDeviceHttpGetVer2LogReport: This message is used in combination with the ServiceIdentity.HttpGet to get the
                                               * size of the downloaded file.
                                               */
                                              ComposerTaskBuilder.Receive<OnDeviceHttpGetVer2LogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetVer2LogReport), OnOnDeviceHttpGetVer2LogReport),

                                              /*
                                               * ServiceInformation: filter the service infos and keep track of the session settings
                                               */
                                              ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),

                                              /*
                                               * HttpInformationElements: create a new measurement entity out of HttpDataTransferTime
                                               */
                                              ComposerTaskBuilder.Receive<HttpDataTransferTime>(
                                                                          ie => ie.IsInformationElement(InformationElementIdentity.UnderlyingHttpDataTransferTime),
                                                                          OnHttpDataTransferTime),
                                              
                                              /*
                                              * HttpInformationElements: create a new measurement entity out of DurationMethodA
                                              */
                                              ComposerTaskBuilder.Receive<HttpDataTransferTimeMethodA>(
                                                                          ie => ie.IsInformationElement(InformationElementIdentity.UnderlyingMultiRabDataTransferTimeMethodA),
                                                                          OnHttpDataTransferTimeMethodA),

                                              /*
                                              * HttpInformationElements: create a new measurement entity out of DurationMethodB
                                              */
                                              ComposerTaskBuilder.Receive<HttpDataTransferTimeMethodB>(
                                                                          ie => ie.IsInformationElement(InformationElementIdentity.UnderlyingMultiRabDataTransferTimeMethodB),
                                                                          OnHttpDataTransferTimeMethodB)
                                              );
        }

        /// <summary>
        /// Denotes the state for unhandled scenario
        /// </summary>
        /// <returns>Information composer for unhandled scenario</returns>
        protected override IComposer OnCreateDefault()
        {
            return new HttpGetDataInformationComposer();
        }

        /// <summary>
        /// Handles the <see cref="ServiceInformation" /> provided by this instance.
        /// </summary>
        /// <param name="si">The si.</param>
        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                fileSizePerSession.OnServiceStartInformation(si);
                sessionTransferTime.OnServiceStartInformation(si);
                fileSizePerSession.OnServiceStopInformation(si);
                sessionTransferTime.OnServiceStopInformation(si);

                if (si.Action == ServiceAction.Started)
                {
                    object enabledSetting = si.GetSetting("");
                    bool isMinimumDurationEnabled = enabledSetting != null && (bool)enabledSetting;

                    if (isMinimumDurationEnabled)
                    {
                        object durationSetting = si.GetSetting("");
                        sessionTransferTime[0] = durationSetting == null ? new Duration(0d, Unit.Millisecond) : new Duration((TimeSpan)durationSetting);
                    }
                    else
                    {
                        sessionTransferTime[0] = new Duration(0d, Unit.Millisecond);
                    }
                }
                else if (si.Action == ServiceAction.Stopped)
                {
                    if (sessionTransferTime.ContainsKey(0))
                    {
                        sessionTransferTime.Remove(0);
                    }
                }
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Handles incoming HttpGet LogReport messages
        /// </summary>
        /// <param name="msg">Incoming HttpGet LogReport message</param>
        private void OnOnDeviceHttpGetLogReport(OnDeviceHttpGetLogReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            fileSizePerSession[msg.SessionIdentity] = new FileSize(msg.TotalBytes, Unit.Byte);
        }

        /// <summary>
        /// Handles incoming HttpGet VER2 LogReport messages
        /// </summary>
        /// <param name="msg">Incoming HttpGet VER2 LogReport message</param>
        private void OnOnDeviceHttpGetVer2LogReport(OnDeviceHttpGetVer2LogReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            fileSizePerSession[msg.SessionIdentity] = new FileSize(msg.TotalBytes, Unit.Byte);
        }

        /// <summary>
        /// Handles incoming http data transfer time elements
        /// </summary>
        /// <param name="ie">Incoming http data transfer time element</param>
        private void OnHttpDataTransferTime(HttpDataTransferTime ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            int sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSizeForThisSession;
            if (!fileSizePerSession.TryGetValue(sessionIdentity, out fileSizeForThisSession))
            {
                return;
            }

            var throughputMethodA = Throughput.InvalidValue;
            Throughput throughputMethodB = Throughput.InvalidValue;
            bool isMethodAValid = GetThroughput(fileSizeForThisSession, ie.Value.DurationMethodA, sessionIdentity, out throughputMethodA);
            bool isMethodBValid = GetThroughput(fileSizeForThisSession, ie.Value.DurationMethodB, sessionIdentity, out throughputMethodB);
            if (!isMethodAValid && !isMethodBValid)
            {
                return;
            }

            CreateHttpMeanDataRate(ie.UtcTime, new MultiMethodThroughputValue(throughputMethodA, throughputMethodB, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
        }

        /// <summary>
        /// Handles incoming http data transfer time method A elements
        /// </summary>
        /// <param name="ie">Incoming http data transfer time method A element</param>
        private void OnHttpDataTransferTimeMethodA(HttpDataTransferTimeMethodA ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            int sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSizeForThisSession;
            if (!fileSizePerSession.TryGetValue(sessionIdentity, out fileSizeForThisSession))
            {
                return;
            }

            var throughputMethodAA = Throughput.InvalidValue;
            if (!GetThroughput(fileSizeForThisSession, ie.Value.DurationMethodA, sessionIdentity, out throughputMethodAA))
            {
                return;
            }

            CreateHttpMeanDataRateMethodA(ie.UtcTime, new MultiMethodThroughputValue(throughputMethodAA, Throughput.InvalidValue, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
        }

        /// <summary>
        /// Handles incoming http data transfer time method B elements
        /// </summary>
        /// <param name="ie">Incoming http data transfer time method B element</param>
        private void OnHttpDataTransferTimeMethodB(HttpDataTransferTimeMethodB ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            int sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSizeForThisSession;
            if (!fileSizePerSession.TryGetValue(sessionIdentity, out fileSizeForThisSession))
            {
                return;
            }

            Throughput throughputMethodAB = Throughput.InvalidValue;
            if (!GetThroughput(fileSizeForThisSession, ie.Value.DurationMethodB, sessionIdentity, out throughputMethodAB))
            {
                return;
            }

            CreateHttpMeanDataRateMethodB(ie.UtcTime, new MultiMethodThroughputValue(Throughput.InvalidValue, throughputMethodAB, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
        }

        /// <summary>
        /// Calculate the throughput and check if it falls within the allowed boundaries
        /// </summary>
        /// <param name="fileSize">Size of the file</param>
        /// <param name="duration">Transfer duration</param>
        /// <param name="sessionIdentity">Session to Calculate the throughput for</param>
        /// <param name="throughput">Out var to return the calculated throughput</param>
        /// <returns>Bool indication the calculated throughput falls within the allowed boundaries</returns>
        private bool GetThroughput(FileSize fileSize, Duration duration, int sessionIdentity, out Throughput throughput)
        {
            throughput = Throughput.InvalidValue;

            var isThroughputValid = false;

            Duration sessionMinimumDuration;
            if (sessionTransferTime.TryGetValue(sessionIdentity, out sessionMinimumDuration))
            {
                var isMinimumDurationValid = duration.IsValid;
                
                if (isMinimumDurationValid && duration >= minimumDuration)
                {
                    isMinimumDurationValid = duration.ToDouble(Unit.Millisecond) >= sessionMinimumDuration.ToDouble(Unit.Millisecond) ? true : false;
                    if (isMinimumDurationValid)
                    {
                        isThroughputValid = true;
                        throughput = new Throughput(fileSize, duration);
                    }
                }
            }

            return isThroughputValid;
        }
    }
}
