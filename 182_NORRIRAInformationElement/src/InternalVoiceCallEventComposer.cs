/*
 * Wraps a voice call event value with a time and the provider identity and sends it at once.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(InformationElementIdentity.InternalVoiceCallEvent)]
    public abstract class InternalVoiceCallEventComposer : Composer
    {
        protected void Create(UtcTime utcTime, InternalVoiceCallEventValue value)
        {
            // No previous event is stored, so unlike the scan composers this one has no
            // out-of-context step.
            this.Send(new InternalVoiceCallEvent(utcTime, this.ProviderInstanceIdentity, value));
            var debugInformation = string.Format(CultureInfo.InvariantCulture, "Voice Call Event: {0}", value.EventType);
            var debugInfo = new NORRIRA.Business.DebugInformation(DebugInformationKey.Mobile1, debugInformation);
        }
    }
}
