/*
 * Base class for composers that emit audio and video RTP interruption-time events; the two
 * attributes declare both identities it composes. Subclasses call the helpers, which stamp each
 * event with the composer's provider identity and send it at once.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.RtpInterruptionTimeAudio)]
    [ComposesInformationElement(InformationElementIdentity.RtpInterruptionTimeVideo)]
    public abstract class RtpInterruptionTimeComposer : Composer
    {
        protected void CreateRtpInterruptionTimeAudio(UtcTime utcTime, Duration value)
        {
            // No state is kept here: each call builds a new event and sends it straight away.
            this.Send(new RtpInterruptionTimeAudio(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateRtpInterruptionTimeVideo(UtcTime utcTime, Duration value)
        {
            this.Send(new RtpInterruptionTimeVideo(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
