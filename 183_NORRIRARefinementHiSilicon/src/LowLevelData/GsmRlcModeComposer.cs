/*
 * Declares the HiSilicon variant of the GSM RLC mode composer, which adds no message handling of
 * its own and depends entirely on the shared base task.
 */
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Creator of GsmRlcMode
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    public class GsmRlcModeComposer : NORRIRA.Refinement.Shared.GsmRlcModeComposer
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated")]
        /// <summary>
        /// Main composer task
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The Choice holds a single alternative, base.SharedComposerTask, so all behaviour
            // comes from the shared composer.
            return ComposerTaskBuilder.Choice(base.SharedComposerTask);
        }

        /// <summary>
        /// Creates a new GsmRlcModeComposer
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass rather than the shared base type.
            return new GsmRlcModeComposer();
        }
    }
}
