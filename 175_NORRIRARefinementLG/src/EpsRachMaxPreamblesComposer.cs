/*
 * LG TM500 variant of the max-preambles composer that adds no handlers and runs only the shared
 * base task.
 */
namespace NORRIRA.Refinement.LG
{
    using System.Text;
    using Microsoft.Practices.Unity;
    using Refinement = NORRIRA.Domain.Refinement;
    using Internal = NORRIRA.InformationElement.Internal;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using IRepository = NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement.Event;
    using LowLevelData = NORRIRA.InformationElement.LowLevelData;

    /// <summary>
    /// Only the producer identity is declared, and no message dependency is listed, matching the
    /// lack of receivers.
    /// </summary>
    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    public class EpsRachMaxPreamblesComposer : NORRIRA.Refinement.Shared.EpsRachMaxPreamblesComposer
    {
        protected override IComposerTask OnActivate()
        {
            // A single-alternative Choice, so every message goes to BaseComposerTask alone.
            return ComposerTaskBuilder.Choice(BaseComposerTask);
        }

        /// <summary>
        /// Returns this LG type so that new instances keep the TM500 binding.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRachMaxPreamblesComposer();
        }
    }
}
