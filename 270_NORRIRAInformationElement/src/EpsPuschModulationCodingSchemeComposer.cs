/*
 * Publishes modulation coding scheme elements under the event identity in the attribute, and keeps
 * the last one sent so unchanged bytes are not sent again. Subclasses call CreateIfChanged with
 * each received byte and CreateOutOfContext when the value no longer applies. Both paths replace
 * the stored latest element and send it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschModulationCodingScheme)]
    public abstract class EpsPuschModulationCodingSchemeComposer : Composer
    {
        private EpsPuschModulationCodingScheme _latestEpsPuschModulationCodingScheme;

        protected EpsPuschModulationCodingSchemeComposer() { }

        /// <summary>
        /// Sends a valueless element only when an element was sent before and the stored one is in
        /// context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPuschModulationCodingScheme != null && 
                LatestEpsPuschModulationCodingScheme.InContext)
            {
                LatestEpsPuschModulationCodingScheme = new EpsPuschModulationCodingScheme(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschModulationCodingScheme);
            }
        }
        
        /// <summary>
        /// Sends when nothing was sent yet, when the stored element is out of context, or when its
        /// byte differs. For example, stored 5 with value 5 sends nothing, but value 7 sends.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (LatestEpsPuschModulationCodingScheme == null || !LatestEpsPuschModulationCodingScheme.InContext ||
                LatestEpsPuschModulationCodingScheme.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }
          
        protected EpsPuschModulationCodingScheme LatestEpsPuschModulationCodingScheme
        {
            get { return _latestEpsPuschModulationCodingScheme; }
            private set { _latestEpsPuschModulationCodingScheme = value; }
        }
        
        /// <summary>
        /// Stores the element as latest before sending, so the next change check sees it.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestEpsPuschModulationCodingScheme = new EpsPuschModulationCodingScheme(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschModulationCodingScheme);
        }
    }
}
