/*
 * Maps HiSilicon LTE PDSCH transmission-mode reports onto the shared EPS transmission-mode values,
 * for both the single-carrier and the carrier-aggregation message. The static constructor builds a
 * translation table once. Each handler decodes its message, looks the decoder's mode up in the
 * table, and records the mapped value if it differs from the last one. Modes missing from the
 * table, and messages that fail to decode, produce no output and no out-of-context marker. The
 * carrier-aggregation handler looks only at the first carrier entry, and only when that entry is
 * flagged valid.
 */
using System.Collections.Generic;
using NORRIRA.Business.Eps;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_LteLowLevelPcc_PdschTransmissionModeInformationCA)]
    [ComposerDependency(MessageIdentity.HiSilicon_LteLowLevelPcc_PdschTransmissionModeInformation)]
    public class EpsTransmissionModeComposer : Shared.EpsTransmissionModeComposer
    {
        #region Members

        /// <summary>
        /// Maps decoder TransmissionMode members to domain EpsTransmissionModeValue members and
        /// holds seven entries. It is filled once in the static constructor and afterwards only
        /// read, so all instances share it.
        /// </summary>
        private static readonly Dictionary<TransmissionMode, EpsTransmissionModeValue> TransmissionModeLookup;

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // Choice among three branches: the inherited task, the single-carrier receiver and the
            // carrier-aggregation receiver, each filtered by its own message identity.
            return
                ComposerTaskBuilder.Choice(base.BaseComposerTask
                    , ComposerTaskBuilder.Receive<HiSiliconLtePdschTransmissionModeInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteLowLevelPcc_PdschTransmissionModeInformation), OnHiSiliconLtePdschTransmissionModeInformation)
                    , ComposerTaskBuilder.Receive<HiSiliconLtePdschTransmissionModeInformationCa>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteLowLevelPcc_PdschTransmissionModeInformationCA), OnHiSiliconLtePdschTransmissionModeInformationCa));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTransmissionModeComposer();
        }

        private void OnHiSiliconLtePdschTransmissionModeInformation(HiSiliconLtePdschTransmissionModeInformation msg)
        {
            // Fields are read only after a successful decode, so a failed decode exits before the
            // lookup.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            EpsTransmissionModeValue transmissionModeValue;

            // TryGetValue makes an unmapped mode a silent no-op instead of a thrown
            // KeyNotFoundException.
            if (TransmissionModeLookup.TryGetValue(msg.PdschTransmissionModeInformation.TransmissionMode, out transmissionModeValue))
            {
                base.CreateIfChanged(msg.UtcTime, transmissionModeValue);
            }
        }

        private void OnHiSiliconLtePdschTransmissionModeInformationCa(HiSiliconLtePdschTransmissionModeInformationCa msg)
        {
            EpsTransmissionModeValue transmissionModeValue;

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Element 0 of TMInfoCa is the only carrier examined. Because && short-circuits, the
            // lookup runs only when that carrier is marked ValueValid, and an invalid carrier
            // keeps the prior state.
            if ((msg.PdschTransmissionModeInformationCa.TMInfoCa[0].IsCarrierValid == IsCarrierValid.ValueValid) && TransmissionModeLookup.TryGetValue(msg.PdschTransmissionModeInformationCa.TMInfoCa[0].TransmissionMode, out transmissionModeValue))
            {
                base.CreateIfChanged(msg.UtcTime, transmissionModeValue);
            }
        }

        /// <summary>
        /// Runs once before the type is first used. Dictionary.Add throws on a duplicate key, so
        /// each decoder mode can appear at most once. The field is assigned only after all seven
        /// entries are added.
        /// </summary>
        static EpsTransmissionModeComposer()
        {
            Dictionary<TransmissionMode, EpsTransmissionModeValue> lookup = new Dictionary<TransmissionMode, EpsTransmissionModeValue>();
            // Some targets carry extra suffixes: SinglePort becomes SinglePort0, and further down
            // SingleLayerBeamforming becomes SingleLayerBeamforming7.
            lookup.Add(TransmissionMode.SinglePort, EpsTransmissionModeValue.SinglePort0);
            lookup.Add(TransmissionMode.TxDiversity, EpsTransmissionModeValue.TxDiversity);
            lookup.Add(TransmissionMode.OpenLoopSpatialMultiplexing, EpsTransmissionModeValue.OpenLoopSpatialMultiplexing);
            lookup.Add(TransmissionMode.ClosedLoopSpatialMultiplexingMultipleLayers, EpsTransmissionModeValue.ClosedLoopSpatialMultiplexing);
            lookup.Add(TransmissionMode.MultiUserMimoMultipleLayers, EpsTransmissionModeValue.MultiUserMimoMultipleLayer);
            lookup.Add(TransmissionMode.ClosedLoopSpatialMultiplexingOneLayer, EpsTransmissionModeValue.ClosedLoopSpatialMultiplexing1Layer);
            lookup.Add(TransmissionMode.SingleLayerBeamforming, EpsTransmissionModeValue.SingleLayerBeamforming7);
            TransmissionModeLookup = lookup;
        }
        #endregion
    }
}
