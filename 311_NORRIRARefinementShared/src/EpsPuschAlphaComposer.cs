/*
 * Derives the PUSCH power control alpha from SIB2 and resets it when the serving cell changes.
 * SharedComposerTask waits for either a serving cell identity or a SIB2 message. The alpha index
 * decoded from SIB2 is mapped to its numeric value and passed to CreateIfChanged.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock2)]
    public abstract class EpsPuschAlphaComposer : NORRIRA.InformationElement.EpsPuschAlphaComposer
    {
        /// <summary>
        /// Maps the SIB2 alpha index to its value: index 0 gives 0, index 2 gives 0.5, index 7
        /// gives 1.0. Any index outside 0 to 7 finds no entry.
        /// </summary>
        private static readonly Dictionary<byte, double> AlphaList = new Dictionary<byte, double>() { { 0, 0 }, { 1, 0.4 }, { 2, 0.5 }, { 3, 0.6 }, { 4, 0.7 }, { 5, 0.8 }, { 6, 0.9 }, { 7, 1.0 } };

        protected EpsServingCellIdentity CurrentEpsServingCellIdentity { private set; get; }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity), 
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlock2>(ie => ie.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock2), OnEpsSystemInformationBlock2));
            }
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // The first identity received finds no earlier one, so no out-of-context output is
            // created for it.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsServingCellIdentity))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored even when it is null or out of context, so the next cell change checks
            // against it.
            CurrentEpsServingCellIdentity = ie;
        }

        private void OnEpsSystemInformationBlock2(EpsSystemInformationBlock2 msg)
        {
            double alphaMeaningValue;
            // When decoding fails or the alpha index is not in the table, nothing is emitted and
            // the last value stands.
            if (msg.TryDecodeMessage() && AlphaList.TryGetValue(msg.Sib2.radioResourceConfigCommon.uplinkPowerControlCommon.alpha, out alphaMeaningValue))
            {
                CreateIfChanged(msg.UtcTime, alphaMeaningValue);
            }
        }
    }
}
