/*
 * Supplies an empty choice as the base task, so it receives nothing unless a subclass overrides
 * it.
 */
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    public abstract class VoipCombinedLostPacketsComposer : NORRIRA.InformationElement.VoipCombinedLostPacketsComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice();
            }
        }
    }
}
