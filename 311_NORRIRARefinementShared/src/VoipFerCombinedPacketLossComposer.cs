/*
 * Gives FER combined packet-loss composers a base task that reacts to the end of a VoIP call,
 * whether it ends normally (VoipEnd) or with an error (VoipError). In both cases it calls the
 * inherited CreateOutOfContext with the element's UTC time. The two dependency attributes match
 * the two element types the choice listens for.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipError)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipEnd)]
    public abstract class VoipFerCombinedPacketLossComposer : NORRIRA.InformationElement.VoipFerCombinedPacketLossComposer
    {
        protected VoipFerCombinedPacketLossComposer()
        {
        }

        /// <summary>
        /// Each handler's explicit return only ends the lambda, and the two branches behave the
        /// same apart from the element type they accept.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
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
                        })
                );
            }
        }
    }
}
