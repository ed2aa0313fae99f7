/*
 * Derives a non-serving uplink cell count for Qualcomm devices from two kinds of combined EUL
 * L1/MAC log packet: one single-carrier and one multicarrier. OnActivate keeps the inherited base
 * task and adds one receiver for each packet type. Both handlers use the same gate and the same
 * count rule, then pass the value to CreateIfChanged with the packet's UTC time.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The two dependency identities are the same ones the IsMessage filters in OnActivate check,
    /// so a new packet type has to be added in both places.
    /// </summary>
    [ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class HspaUplinkNonServingCellCountComposer : global::NORRIRA.Refinement.Shared.HspaUplinkNonServingCellCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet),
                    OnQualcommHsupaEulCombinedL1MacLogPacket
                ),

                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket),
                    OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket
                )
            );
        }

        /// <summary>
        /// Returns a new instance of this Qualcomm subclass rather than the shared base type, so
        /// the created composer carries this class's receivers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkNonServingCellCountComposer();
        }

        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            // Nothing is emitted unless the inherited LatestHspaSessionType is present and in
            // context; because of the &&, decoding is only attempted once that check passes.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // Count-1 leaves one entry out of the count, so 3 entries give 2. An empty list
                // takes the else branch, because 0-1 cast to byte would give 255.
                if (msg.DchCellInfo.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, (byte)(msg.DchCellInfo.Count-1));
                }
                else
                {
                    CreateIfChanged(msg.UtcTime, (byte)0);
                }
            }

        }

        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // Uses the same rule as the single-carrier handler: 1 entry gives 0, and an empty
                // list also gives 0.
                if (msg.DchCellInfo.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, (byte)(msg.DchCellInfo.Count - 1));                    
                }
                else
                {
                    CreateIfChanged(msg.UtcTime, (byte)0);
                }
            }

        }
    }
}
