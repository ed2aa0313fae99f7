/*
 * Extends the PESQ downlink composer so that a VoIP end or VoIP error element makes it create an
 * out-of-context element stamped with that element's UTC time, on top of whatever the base class
 * task waits for. The two ComposerDependency attributes name the identities that the receive
 * filters check.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using IdentityRepository = NORRIRA.IdentityRepository.InformationElementIdentity;

    [ComposerDependency(IdentityRepository.Qualipoll)]
    [ComposerDependency(IdentityRepository.VoipEnd)]

    public abstract class PesqScoreDownlinkComposerVoip : PesqScoreDownlinkComposer
    {
        protected override IComposerTask BaseComposerTask
        {
            get
            {
                // The two VoIP branches come before the base class's task inside a single Choice.
                // Neither handler calls any reset or otherwise clears state.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<VoipEnd>(
                            ie => ie.IsInformationElement(IdentityRepository.VoipEnd),
                            ie =>
                            {
                                    CreateOutOfContext(ie.UtcTime);
                            }),
                        ComposerTaskBuilder.Receive<VoipError>(
                            ie => ie.IsInformationElement(IdentityRepository.Qualipoll),
                            ie =>
                            {
                                    CreateOutOfContext(ie.UtcTime);
                            }),
                    base.BaseComposerTask);

            }
        }

    }
}
