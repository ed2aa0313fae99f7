/*
 * Computes a list of PDSCH signal-to-noise values, one for each valid serving-cell RS CINR entry,
 * by offsetting each CINR with the PDSCH p_a setting and the eNodeB antenna count. The p_a setting
 * comes from RRC connection setup or reconfiguration messages. The receive handlers registered in
 * OnActivate only cache these inputs in fields. OnFinalCompose2 combines them and emits at most
 * once per received serving-cell SNR element. Output needs the latest radio technology to be LTE
 * or Unknown, and any other technology causes an immediate out-of-context result.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer class for EPS_PDSCH_SignalToNoiseRatio.
    /// </summary>
    [ComposerDependency((MessageIdentity)41741)]
    [ComposerDependency((InformationElementIdentity)57369)]
    [ComposerDependency((MessageIdentity)14340)]
    [ComposerDependency((InformationElementIdentity)98305)]
    [ComposerProducerIdentity((ProducerIdentity)65521)]
    [ComposerDependency((InformationElementIdentity)49207)]
    [ComposerDependency((MessageIdentity)13827)]
    public sealed class EpsPdschSignalToNoiseRatioComposer : global::NORRIRA.InformationElement.EpsPdschSignalToNoiseRatioComposer
    {
        /// <summary>
        /// Holds the valid CINR entries of the most recent serving-cell SNR element, in key order.
        /// It stays null when that element had no valid entry, and OnFinalCompose2 treats null as
        /// missing input.
        /// </summary>
        private ICollection<EpsRsCinr> epsRsCinrValues;
        /// <summary>
        /// Set to 0 when the antenna-count element is null or out of context, so the next
        /// calculation is refused instead of using an earlier count.
        /// </summary>
        private int? epsAntennaCount;
        /// <summary>
        /// Null until an RRC setup or reconfiguration message carrying a dedicated PDSCH config is
        /// decoded; messages without that config leave the previous value in place.
        /// </summary>
        private int? pa;
        /// <summary>
        /// Raised by each serving-cell SNR element and lowered by OnFinalCompose2, so one element
        /// yields at most one result.
        /// </summary>
        private bool timeToCreate;
        private global::NORRIRA.IdentityRepository.RadioTechnology latestRadioTechnology;

        private global::NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            set { latestRadioTechnology = value; }
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EpsServingCellRsSignalToNoiseRatio>(ie => ie.IsInformationElement((InformationElementIdentity)57369), OnEpsServingCellRsSignalToNoiseRatio),
                ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EpsENodeBAntennaCount>(ie => ie.IsInformationElement((InformationElementIdentity)49207), OnEpsENodeBAntennaCount),
                ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(msg => msg.IsMessage((MessageIdentity)13827), OnEpsRrcConnectionSetup),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage((MessageIdentity)14340), OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement((InformationElementIdentity)98305), OnRadioTechnology));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschSignalToNoiseRatioComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // While another technology is current the flag stays raised, so the pending CINR
            // values are used at the first final compose after LTE or Unknown is seen again.
            if (CorrectRadioTechnology() && timeToCreate)
            {
                // Cleared before the input checks, so an incomplete set produces one
                // out-of-context result and nothing more until the next SNR element arrives.
                timeToCreate = false;

                if (epsRsCinrValues == null || !epsAntennaCount.HasValue || epsAntennaCount <= 0 || !pa.HasValue || pa < 0)
                {
                    CreateOutOfContext(producerInput.UtcTime);
                    return;
                }

                var value = new List<double?>();
                foreach (var epsRsCinr in epsRsCinrValues)
                {
                    // Each entry gets pa plus 3 per antenna; for example CINR 10 with pa 2 and 2
                    // antennas gives 10 + 2 + 6 = 18. The output keeps the order of
                    // epsRsCinrValues.
                    var valueInDecibel = epsRsCinr.Value + pa;
                    var ratio = valueInDecibel + (epsAntennaCount * 3);
                    value.Add(ratio.Value);
                }

                Create(producerInput.UtcTime, value);
            }
        }

        private void OnEpsServingCellRsSignalToNoiseRatio(global::NORRIRA.InformationElement.EpsServingCellRsSignalToNoiseRatio ie)
        {
            int i = 0;

            // Reset first so entries from an earlier element never mix with this one; keys whose
            // CINR is not valid are skipped.
            epsRsCinrValues = null;

            foreach (int index in ie.AllDefinedKeys)
            {
                i = index;
                if (ie.GetEpsRsCinr(i).Valid)
                {
                    var epsRsCinrValue = new EpsRsCinr(ie.GetEpsRsCinr(i));
                    if (epsRsCinrValues == null)
                    {
                        epsRsCinrValues = new List<EpsRsCinr>() { epsRsCinrValue };
                    }
                    else
                    {
                        epsRsCinrValues.Add(epsRsCinrValue);
                    }
                }
            }

            // Raised even when no entry was valid, so the next final compose reports out of
            // context rather than staying silent.
            timeToCreate = true;
        }

        private void OnEpsENodeBAntennaCount(global::NORRIRA.InformationElement.EpsENodeBAntennaCount ie)
        {
            epsAntennaCount = global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : 0;
        }

        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            // The value is taken only when decoding succeeds and every optional level down to the
            // dedicated PDSCH config is present; the cast turns p_a into the integer added in
            // OnFinalCompose2.
            if (msg.TryDecodeMessage() && msg.Optionalc1 != null && msg.Optionalc1.OptionalrrcConnectionSetup_r8 != null && msg.Optionalc1.OptionalrrcConnectionSetup_r8.radioResourceConfigDedicated != null && msg.Optionalc1.OptionalrrcConnectionSetup_r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated != null && msg.Optionalc1.OptionalrrcConnectionSetup_r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.Optionalpdsch_ConfigDedicated != null)
            {
                pa = (int)msg.Optionalc1.OptionalrrcConnectionSetup_r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.Optionalpdsch_ConfigDedicated.p_a;
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            // Same path as the setup message, but through the reconfiguration's optional radio
            // resource config; whichever of the two messages arrived last sets pa.
            if (msg.TryDecodeMessage() && msg.Optionalc1 != null && msg.Optionalc1.OptionalrrcConnectionReconfiguration_r8 != null && msg.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionalradioResourceConfigDedicated != null && msg.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated != null && msg.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated.Optionalpdsch_ConfigDedicated != null)
            {
                pa = (int)msg.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated.Optionalpdsch_ConfigDedicated.p_a;
            }
        }

        private void OnRadioTechnology(global::NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : global::NORRIRA.IdentityRepository.RadioTechnology.Unknown;
            // Unknown is accepted alongside LTE, so a null or out-of-context technology element
            // does not block output.
            if (LatestRadioTechnology != global::NORRIRA.IdentityRepository.RadioTechnology.LTE && LatestRadioTechnology != global::NORRIRA.IdentityRepository.RadioTechnology.Unknown)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private bool CorrectRadioTechnology()
        {
            return LatestRadioTechnology == global::NORRIRA.IdentityRepository.RadioTechnology.LTE || LatestRadioTechnology == global::NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }
    }
}
