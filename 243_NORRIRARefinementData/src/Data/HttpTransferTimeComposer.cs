/*
 * Measures how long an HTTP GET transfer has run, starting from the first packet of a registered
 * GET session. The first accepted first-packet element sets the start time and emits a zero
 * duration. After that, any input that passes CheckTimeout (at least one second since the last
 * emission) reaches OnTimeout, which emits the elapsed time for data messages. When the last
 * running session stops, through a Stop action or an error response, an out-of-context value is
 * emitted and both times are cleared, so the next first packet restarts the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// The Create and CreateOutOfContext outputs come from the base composer.
    /// </summary>
    [ComposerProducerIdentity(DataDecoderRepository.Http)]
    [ComposerDependency(ServiceRepository.HttpGetService)]
    [ComposerDependency(true)]
    [ComposerDependency(InformationElementRepository.HttpGetFirstPacket)]
    [ComposerDependency(MessageRepository.TcpHttpGetErrorResponse)]
    public class HttpTransferTimeComposer : NORRIRA.InformationElement.HttpTransferTimeComposer
    {
        /// <summary>
        /// Stays null until a first packet is accepted, and is cleared again when the last session
        /// stops.
        /// </summary>
        private UtcTime startTime;
        /// <summary>
        /// Time of the last periodic emission. While it is null, CheckTimeout never fires.
        /// </summary>
        private UtcTime lastTimeoutTime;
        private readonly SessionHashSet isSessionRunning = new SessionHashSet(ServiceRepository.HttpGetService);
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(DataDecoderRepository.Http, new[] { ServiceRepository.HttpGetService });

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageRepository.TcpHttpGetErrorResponse), new ComposerHandler<HttpGetErrorMessage>(OnHttpGetErrorMessage)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementRepository.HttpGetFirstPacket), new ComposerHandler<NORRIRA.InformationElement.HttpGetFirstPacket>(OnHttpGetFirstPacket)),
                ComposerTaskBuilder.Receive(
                    iid => iid.IsServiceInformation(ServiceRepository.HttpGetService), new ComposerHandler<Domain.ServiceModel.ServiceInformation>(OnServiceInformation)),
                ComposerTaskBuilder.Receive(
                    CheckTimeout, new ComposerHandler<DataModel.IIdentifiable>(OnTimeout)
                )
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpTransferTimeComposer();
        }

        private bool CheckTimeout(IIdentifiable iid)
        {
            bool hasReachedTimeout = false;

            // The null check comes first, so no subtraction runs before the timer starts. For
            // example, a last emission at 10.0 s and an item at 11.2 s gives 1.2 s, which fires.
            if (null != lastTimeoutTime && iid.UtcTime - lastTimeoutTime >= TimeSpan.FromSeconds(1))
            {
                hasReachedTimeout = true;
            }

            return hasReachedTimeout;
        }

        private void OnTimeout(IIdentifiable iid)
        {
            // Only data messages advance the timer. Other matched items return without emitting,
            // so the next data message still passes the check.
            if (DataRefinementHelperFunctions.IsDataMessage(iid))
            {
                lastTimeoutTime = iid.UtcTime;
            }
            else
            {
                return;
            }

            // Elapsed time since start. For example, a start at 10.0 s and a message at 12.3 s
            // emits 2.3 s. If there is no start, the result is zero.
            Create(iid.UtcTime, new Duration(iid.UtcTime.Time - (startTime ?? iid.UtcTime).Time));
        }

        private void OnHttpGetErrorMessage(HttpGetErrorMessage msg)
        {
            // An error response ends its session just as a Stop action does.
            isSessionRunning.Remove(msg.SessionIdentity);
            if (isSessionRunning.Count() == 0)
            {
                CreateOutOfContextAndStopTimer(msg.UtcTime);
            }
        }

        private void OnHttpGetFirstPacket(NORRIRA.InformationElement.HttpGetFirstPacket ie)
        {
            // Only the first accepted first packet starts the timer. Later ones are ignored until
            // the timer is cleared.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && startTime == null)
            {
                startTime = ie.UtcTime;
                lastTimeoutTime = ie.UtcTime;
                Create(ie.UtcTime, new Duration(0, Unit.Millisecond));
            }
        }

        private void OnServiceInformation(Domain.ServiceModel.ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                isSessionRunning.OnServiceStartInformation(si);

                switch (si.Action)
                {
                    case Domain.ServiceModel.ServiceAction.Start:
                        isSessionRunning.Add(si.SessionIdentity);
                        break;

                    case Domain.ServiceModel.ServiceAction.Stop:
                        isSessionRunning.Remove(si.SessionIdentity);
                        // Only the stop of the last running session ends the timer.
                        if (isSessionRunning.Count() == 0)
                        {
                            CreateOutOfContextAndStopTimer(si.UtcTime);
                        }
                        break;
                }

                isSessionRunning.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
        {
            CreateOutOfContext(utcTime);

            // Clearing both values disables CheckTimeout and lets the next first packet start a
            // new measurement.
            startTime = null;
            lastTimeoutTime = null;
        }
    }
}
