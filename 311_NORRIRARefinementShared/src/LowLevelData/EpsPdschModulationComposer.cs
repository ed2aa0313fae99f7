/*
 * Turns the modulation and coding scheme element into modulation values for up to two codewords,
 * using EpsModulationConverter. An out-of-context scheme marks the modulation out of context.
 * Missing indices yield NotSet.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Producer65521)]
    [ComposerDependency(InformationElementIdentity.EpsPdschModulationCodingScheme)]
    public sealed class EpsPdschModulationComposer : NORRIRA.InformationElement.EpsPdschModulationComposer
    {
        /// <summary>
        /// The scheme element is the only input, so context loss reaches this composer only through
        /// that element's InContext flag.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsPdschModulationCodingScheme>(ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschModulationCodingScheme), OnEpsPdschModulationCodingScheme));
        }

        /// <summary>
        /// Gives a fresh instance with no carried state.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschModulationComposer();
        }

        private void OnEpsPdschModulationCodingScheme(EpsPdschModulationCodingScheme ie)
        {
            if (ie.InContext)
            {
                // Both start as NotSet and are replaced only when an index is present.
                var firstModulation = Business.EpsModulationValue.NotSet;
                var secondModulation = Business.EpsModulationValue.NotSet;
                // ToInt32 returns a nullable index per codeword position. The second index is read
                // only if the first exists. For example, indices (a, null) give (converted a,
                // NotSet). A null first index leaves both NotSet, even if a second index exists.
                var modIndex = ie.ToInt32(0);
                if (modIndex != null)
                {
                    firstModulation = EpsModulationConverter.GetModulation((int)modIndex);
                    modIndex = ie.ToInt32(1);
                    if (modIndex != null) secondModulation = EpsModulationConverter.GetModulation((int)modIndex);
                }
                // Both modulations are passed together, so a change in either codeword goes
                // through the same call.
                CreateIfChanged(ie.UtcTime, firstModulation, secondModulation);
            }
            else CreateOutOfContext(ie.UtcTime);
        }
    }
}
