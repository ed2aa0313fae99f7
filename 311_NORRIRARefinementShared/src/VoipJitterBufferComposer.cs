/*
 * Supplies jitter-buffer composers with a base task for the end of a VoIP call. VoipEnd and
 * VoipError elements both lead to the inherited CreateOutOfContext, stamped with the element's UTC
 * time, so a normal end and a failure take the same path.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipEnd)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipError)]
    public abstract class VoipJitterBufferComposer : NORRIRA.InformationElement.VoipJitterBufferComposer
    {
        protected VoipJitterBufferComposer()
        {
        }

        /// <summary>
        /// The property is protected and virtual, so subclasses can use it as is, wrap it in a
        /// larger choice, or override it.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.VoipEnd>(
                        ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.VoipEnd),
                        (NORRIRA.InformationElement.VoipEnd ie) =>
                        {
                            CreateOutOfContext(ie.UtcTime);
                            return;
                        }),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.VoipError>(
                        ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.VoipError),
                        (NORRIRA.InformationElement.VoipError ie) =>
                        {
                            CreateOutOfContext(ie.UtcTime);
                            return;
                        }));
            }
        }
    }
}
