/*
 * Gives VoIP decoding-error composers a base task that runs when either a VoipEnd or a VoipError
 * element arrives. It calls the inherited CreateOutOfContext with that element's UTC time, so a
 * call that ends normally and one that fails are closed the same way. Subclasses can override
 * BaseComposerTask or combine it with their own steps.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipError)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipEnd)]
    public abstract class VoipDecodingErrorsComposer : NORRIRA.InformationElement.VoipDecodingErrorsComposer
    {
        protected VoipDecodingErrorsComposer()
        {
        }

        /// <summary>
        /// Because the property is virtual, a subclass that needs different end-of-call handling
        /// can replace the whole choice.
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
