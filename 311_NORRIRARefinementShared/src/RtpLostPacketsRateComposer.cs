/*
 * Provides a shared task for RTP lost-packet-rate composers that, on a VoipEnd or VoipError
 * element, creates the audio and video lost-packet rates out of context at that element's UTC
 * time. The two Receive branches differ only in the element type they accept, and both pass the
 * timestamp to CreateOutOfContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipEnd)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.VoipError)]
    public abstract class RtpLostPacketsRateComposer : NORRIRA.InformationElement.RtpLostPacketsRateComposer
    {
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.VoipEnd>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.VoipEnd),
                        (NORRIRA.InformationElement.VoipEnd ie) =>
                        {
                            CreateOutOfContext(ie.UtcTime);
                            return;
                        }),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.VoipError>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.VoipError),
                        (NORRIRA.InformationElement.VoipError ie) =>
                        {
                            CreateOutOfContext(ie.UtcTime);
                            return;
                        }));
            }
        }

        /// <summary>
        /// Audio is created before video, and both calls use the same timestamp, so the two values
        /// carry the end or error time.
        /// </summary>
        private void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            CreateRtpLostPacketsRateAudioOutOfContext(utcTime);
            CreateRtpLostPacketsRateVideoOutOfContext(utcTime);
        }
    }
}
