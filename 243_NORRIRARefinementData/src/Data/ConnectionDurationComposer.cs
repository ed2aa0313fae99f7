/*
 * Measures how long a network connection has been carrying data and emits that elapsed time as
 * durations. Handler is an iterator that first waits for a network-connect message, then
 * repeatedly offers a choice of service information, another connect, or a one-second timeout. The
 * connect handler sets the shared connection start time and timeout anchor together, and each
 * data-caused timeout emits the time since that start. An HttpGet service stop emits an
 * out-of-context result and clears the start time, which ends the inner loop and sends Handler
 * back to waiting for a connect.
 */
#pragma warning disable 1591

namespace NORRIRA.Refinement.Data.Data
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.Refinement), ComposerDependency(true), ComposerDependency(ServiceIdentity.HttpGet), ComposerDependency(MessageIdentity.NetworkConnect)]
    public class ConnectionDurationComposer : NORRIRA.InformationElement.ConnectionDurationComposer
    {
        /// <summary>
        /// Time of the latest network connect; null means no connection is being timed, which is
        /// also the inner loop's exit condition.
        /// </summary>
        private UtcTime connectionStartTime;
        /// <summary>
        /// Anchor for the next one-second timeout; moved forward on each connect and on each
        /// data-caused timeout.
        /// </summary>
        private UtcTime lastTimeoutTime;

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override IComposer OnCreateDefault()
        {
            return new ConnectionDurationComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // Cleared here so a fresh connect is required before any timeout can emit a
                // duration.
                this.connectionStartTime = null;
                yield return ComposerTaskBuilder.Receive(delegate (IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.NetworkConnect);
                }, new ComposerHandler<NetworkConnectMessage>(this.OnNetworkConnectMessage));
                do
                {
                    IComposerTask[] array = new IComposerTask[3];
                    array[0] = ComposerTaskBuilder.Receive(delegate (IIdentifiable iid)
                    {
                        return iid.IsServiceInformation();
                    }, new ComposerHandler<ServiceInformation>(this.OnServiceInformation));
                    // A second connect while timing restarts the measurement from the new
                    // message's time.
                    array[1] = ComposerTaskBuilder.Receive(delegate (IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.NetworkConnect);
                    }, new ComposerHandler<NetworkConnectMessage>(this.OnNetworkConnectMessage));
                    // Anchored at lastTimeoutTime, so each handled timeout pushes the next one a
                    // second further on.
                    array[2] = ComposerTaskBuilder.Timeout(this.lastTimeoutTime, TimeSpan.FromSeconds(1.0), new ComposerHandler<Timeout>(this.OnTimeout));
                    yield return ComposerTaskBuilder.Choice(array);
                }
                while (this.connectionStartTime != null);
            }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            if (si.Action != ServiceAction.Stop)
            {
                return;
            }
            this.OnServiceStop(si);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.HttpGet)
            {
                // Only an HttpGet stop ends the measurement; stops of other services are ignored.
                base.CreateOutOfContext(si.UtcTime);
                this.connectionStartTime = null;
                this.lastTimeoutTime = null;
            }
        }

        private void OnNetworkConnectMessage(NetworkConnectMessage msg)
        {
            // One assignment sets both fields, so the first timeout is counted from the connect
            // itself.
            this.connectionStartTime = (this.lastTimeoutTime = msg.UtcTime);
        }

        private void OnTimeout(Timeout item)
        {
            // Timeouts whose cause is not a data message, or that arrive with no connection timed,
            // emit nothing and leave the anchor where it is.
            if (DataRefinementHelperFunctions.IsDataMessage(item.Cause) && this.connectionStartTime != null)
            {
                this.lastTimeoutTime = item.UtcTime;
                // For example, a connect at 10:00:00 and a timeout at 10:00:03 give a duration of
                // three seconds, always measured from the connect and not from the previous
                // timeout.
                TimeSpan t = item.UtcTime - this.connectionStartTime;
                base.Create(item.UtcTime, new Duration(t));
            }
        }
    }
}
