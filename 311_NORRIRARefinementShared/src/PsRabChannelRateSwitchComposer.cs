/*
 * Reports the outcome of a WCDMA transport channel reconfiguration, together with the spreading
 * factors known when the reconfiguration was received. Uplink and downlink spreading factor
 * elements are cached as they arrive. A TransportChannelReconfiguration message snapshots them
 * into a pending result. The following Complete or Failure message emits the event with that
 * snapshot and then clears it, so each snapshot is reported at most once.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using PsRabChannelRateSwitchInformation = NORRIRA.Refinement.Utility.Event.Misc.PsRabChannelRateSwitchInformation;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependencyAttribute(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.ApplicationEvent)]
    [ComposerDependencyAttribute(MessageIdentity.TransportChannelReconfigurationComplete)]
    [ComposerDependencyAttribute(MessageIdentity.TransportChannelReconfigurationFailure)]
    [ComposerDependencyAttribute(InformationElementIdentity.WcdmaSpreadingFactorUplink)]
    [ComposerDependencyAttribute(InformationElementIdentity.WcdmaSpreadingFactorDownlink)]
    public sealed class PsRabChannelRateSwitchComposer : NORRIRA.InformationElement.PsRabChannelRateSwitchComposer
    {

        private WcdmaSpreadingFactorDownlink latestSpreadingFactorDownlink;
        private WcdmaSpreadingFactorUplink latestSpreadingFactorUplink;
        /// <summary>
        /// Pending snapshot from the last reconfiguration; null when none is outstanding or after
        /// it has been reported.
        /// </summary>
        private PsRabChannelRateSwitchInformation endResult;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<WcdmaSpreadingFactorDownlink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaSpreadingFactorDownlink),
                    ie => { latestSpreadingFactorDownlink = ie; }),
                ComposerTaskBuilder.Receive<WcdmaSpreadingFactorUplink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaSpreadingFactorUplink),
                    ie => { latestSpreadingFactorUplink = ie; }),
                ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration), OnTransportChannelReconfiguration),
                ComposerTaskBuilder.Receive<TransportChannelReconfigurationComplete>(
                    msg => msg.IsMessage(MessageIdentity.TransportChannelReconfigurationComplete), OnTransportChannelReconfigurationComplete),
                ComposerTaskBuilder.Receive<TransportChannelReconfigurationFailure>(
                    msg => msg.IsMessage(MessageIdentity.TransportChannelReconfigurationFailure), OnTransportChannelReconfigurationFailure));
        }


        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PsRabChannelRateSwitchComposer();
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            // A missing or invalid cached factor becomes null rather than a stale or default
            // number. Example: an uplink cached as valid with 8 and no downlink received gives (8,
            // null).
            short? uplinkSpreadingFactor = Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestSpreadingFactorUplink) ? (short?)latestSpreadingFactorUplink.Value : null;
            short? downlinkSpreadingFactor = Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestSpreadingFactorDownlink) ? (short?)latestSpreadingFactorDownlink.Value : null;

            // A second reconfiguration before any outcome replaces the earlier snapshot. Spreading
            // factor updates arriving after this point do not change it.
            endResult = new PsRabChannelRateSwitchInformation(uplinkSpreadingFactor, downlinkSpreadingFactor);
        }

        private void OnTransportChannelReconfigurationComplete(TransportChannelReconfigurationComplete msg)
        {
            UtcTime utcTime = msg.UtcTime;
            // An outcome with no preceding reconfiguration, or a second outcome after the first
            // cleared the snapshot, is still reported, with both factors null.
            PsRabChannelRateSwitchInformation result = endResult ?? new PsRabChannelRateSwitchInformation(null, null);
            base.CreateComplete(utcTime, result);
            // Clearing here keeps the next outcome from reusing this snapshot.
            endResult = null;
        }

        private void OnTransportChannelReconfigurationFailure(TransportChannelReconfigurationFailure msg)
        {
            UtcTime utcTime = msg.UtcTime;
            PsRabChannelRateSwitchInformation result = endResult ?? new PsRabChannelRateSwitchInformation(null, null);
            // Same handling as Complete; only the kind of event created differs.
            base.CreateFailure(utcTime, result);
            endResult = null;
        }
    }
}
