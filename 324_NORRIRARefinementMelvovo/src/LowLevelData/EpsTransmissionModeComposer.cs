/*
 * Maps the raw downlink transmission mode in decoded camped cell info messages onto the EPS
 * transmission mode enumeration. A recognised mode goes to CreateIfChanged. A zero or unknown mode
 * leads to CreateOutOfContext. Other messages fall through to the base composer task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo.LowLevelData
{
    [ComposerDependency(MessageIdentity.MelvovoCampCellInfo)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsTransmissionModeComposer : NORRIRA.Refinement.Shared.EpsTransmissionModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoCampCellInfo>(msg => msg.IsMessage(MessageIdentity.MelvovoCampCellInfo), OnMelvovoCampCellInfoMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTransmissionModeComposer {
            };
        }

        private void OnMelvovoCampCellInfoMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoCampCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The conversion returns Undefined for any raw value it does not recognise, so
                // only one check is needed below.
                Business.Eps.EpsTransmissionModeValue transmissionMode = ConvertToTransmissionModeValue(msg.CampedCellInfo.DlTxMode);

                // Undefined covers both raw 0 and anything above 9; e.g. a raw 12 ends up out of
                // context.
                if (transmissionMode != Business.Eps.EpsTransmissionModeValue.Undefined)
                {
                    this.CreateIfChanged(msg.UtcTime, transmissionMode);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Maps raw values 1 through 9 each to its own enumeration member. Zero and any other value
        /// both yield Undefined, which the caller treats as out of context.
        /// </summary>
        private static Business.Eps.EpsTransmissionModeValue ConvertToTransmissionModeValue(byte melvovoTxMode)
        {
            switch (melvovoTxMode)
            {
                // Zero has its own case, although the result is the same as for the default
                // branch.
                case 0:
                    return Business.Eps.EpsTransmissionModeValue.Undefined;
                case 1:
                    return Business.Eps.EpsTransmissionModeValue.OneTransmitAntennaPortUsingReferenceSymbolsPort0;
                case 2:
                    return Business.Eps.EpsTransmissionModeValue.TwoTransmitAntennaPortTransmitDiversity;
                case 3:
                    return Business.Eps.EpsTransmissionModeValue.OpenLoopSpatialMultiplexingWithTransmitDiversity;
                case 4:
                    return Business.Eps.EpsTransmissionModeValue.ClosedLoopSpatialMultiplexingPossiblyWithTransmitDiversity;
                case 5:
                    return Business.Eps.EpsTransmissionModeValue.MultiUserMimo;
                case 6:
                    return Business.Eps.EpsTransmissionModeValue.ClosedLoopRank1SpatialMultiplexingAssociatedWithFeedbackRank1;
                case 7:
                    return Business.Eps.EpsTransmissionModeValue.OneTransmitAntennaPortUsingUeSpecificReferenceSymbolsPort5;
                case 8:
                    return Business.Eps.EpsTransmissionModeValue.DualLayerTransmissionPortsSevenAndEight;
                case 9:
                    return Business.Eps.EpsTransmissionModeValue.TransmitDiversityWithUplinkAntennaSelection;
                default:
                    return Business.Eps.EpsTransmissionModeValue.Undefined;
            }
        }
    }
}
