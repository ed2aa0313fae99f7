/*
 * Supplies playout-delay composers with a base task in which VoipEnd and VoipError elements both
 * trigger the inherited CreateOutOfContext, stamped with the element's UTC time. The same step
 * therefore runs whether the call closes normally or with an error. The constructor is empty and
 * protected, and the class is abstract, so only subclasses create instances.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipEnd)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipError)]
    public abstract class VoipJitterBufferPlayoutDelayComposer : NORRIRA.InformationElement.VoipJitterBufferPlayoutDelayComposer
    {
        protected VoipJitterBufferPlayoutDelayComposer()
        {
        }

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Neither branch filters on anything but the element identity, so every VoipEnd or
                // VoipError passed to the task triggers the call.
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
