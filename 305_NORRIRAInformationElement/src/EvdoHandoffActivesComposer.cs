/*
 * Abstract base for composers that emit the six EV-DO handoff event types named in its attributes.
 * Each protected Create method wraps the given EvdoHandoffInformation in its own event type,
 * stamps it with the given time and this composer's ProviderInstanceIdentity, and passes it to
 * Send. The subclass chooses which method to call, and that choice alone sets which event type is
 * produced.
 */
using NORRIRA.DataModel;
using NORRIRAIei = NORRIRA.IdentityRepository.InformationElementIdentity;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Handoff;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Each identity listed here has a matching Create method below; keep the attributes and the
    /// methods in step when adding or removing an event type.
    /// </summary>
    [ComposesInformationElement(NORRIRAIei.EvDoHandoff1ActiveId)]
    [ComposesInformationElement(NORRIRAIei.EvDoHandoff2ActivesId)]
    [ComposesInformationElement(NORRIRAIei.EvDoHandoff3ActivesId)]
    [ComposesInformationElement(NORRIRAIei.EvDoHandoff4ActivesId)]
    [ComposesInformationElement(NORRIRAIei.EvDoHandoff5ActivesId)]
    [ComposesInformationElement(NORRIRAIei.EvDoHandoff6ActivesId)]
    public abstract class EvdoHandoffActivesComposer : Composer
    {
        /// <summary>
        /// None of these methods inspects value, so nothing here checks that the information fits
        /// the chosen event type.
        /// </summary>
        protected void CreateEvDoHandoff1Active(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new EvDoHandoff1Active(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateEvDoHandoff2Actives(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new EvDoHandoff2Actives(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateEvDoHandoff3Actives(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new EvDoHandoff3Actives(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateEvDoHandoff4Actives(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new EvDoHandoff4Actives(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateEvDoHandoff5Actives(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new EvDoHandoff5Actives(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateEvDoHandoff6Actives(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new EvDoHandoff6Actives(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
