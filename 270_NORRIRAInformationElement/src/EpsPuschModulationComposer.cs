/*
 * Publishes modulation elements under the event identity in the attribute and sends a new one only
 * when the modulation changes. An Unknown modulation is handled as loss of context instead of as a
 * value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschModulation)]
    public abstract class EpsPuschModulationComposer : Composer
    {
        private EpsPuschModulation _latestEpsPuschModulation;
        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPuschModulation != null && 
                LatestEpsPuschModulation.InContext)
            {
                LatestEpsPuschModulation = new EpsPuschModulation(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschModulation);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsModulationValue value)
        {
            // Unknown never becomes a stored value; it goes through CreateOutOfContext, which
            // sends only if the stored element is in context.
            if (value == EpsModulationValue.Unknown)
                CreateOutOfContext(utcTime);
            else if (LatestEpsPuschModulation == null || !LatestEpsPuschModulation.InContext ||
                     LatestEpsPuschModulation.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }
        
        protected EpsPuschModulation LatestEpsPuschModulation { get { return _latestEpsPuschModulation; } private set { _latestEpsPuschModulation = value; } }

        /// <summary>
        /// Stores the element as latest before sending, so later change checks compare against it.
        /// </summary>
        private void Create(UtcTime utcTime, EpsModulationValue value)
        {
            LatestEpsPuschModulation = new EpsPuschModulation(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschModulation);
        }
    }
}
