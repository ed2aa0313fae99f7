/*
 * Sends downlink speech-interruption elements only when something changes, remembering the last
 * one sent. Derived composers pass each new value to CreateIfChanged and call CreateOutOfContext
 * when the value is lost. Both check LatestSpeechInterruptionDownlink, which is replaced before
 * every Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.Dl_SpeechInterrupt)]
    public abstract class SpeechInterruptionDownlinkComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing has been sent yet, so there is no value to close.
            if (LatestSpeechInterruptionDownlink == null)
            {
                return;
            }

            // Only an in-context element is closed, so repeated calls send a single out-of-context
            // element.
            if (LatestSpeechInterruptionDownlink.InContext)
            {
                LatestSpeechInterruptionDownlink = new SpeechInterruptionDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestSpeechInterruptionDownlink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.Business.SpeechInterruptionType value)
        {
            // A new element goes out when none exists, the last one is out of context, or the
            // value differs, so the same value twice in a row is sent once.
            if (LatestSpeechInterruptionDownlink == null || !LatestSpeechInterruptionDownlink.InContext || LatestSpeechInterruptionDownlink.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, NORRIRA.Business.SpeechInterruptionType value)
        {
            LatestSpeechInterruptionDownlink = new SpeechInterruptionDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestSpeechInterruptionDownlink);
        }

        protected SpeechInterruptionDownlink LatestSpeechInterruptionDownlink { get; private set; }
    }
}
