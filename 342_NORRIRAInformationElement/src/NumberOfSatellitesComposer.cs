/*
 * Publishes NumberOfSatellites elements only when the count changes or its context is lost.
 * CreateIfChanged and CreateOutOfContext both go through the private Send, which records the
 * element as LatestNumberOfSatellites before forwarding it to the base Composer.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using IEIdentities = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IEIdentities.NumberOfSatellites)]
    public abstract class NumberOfSatellitesComposer : Composer
    {
        private NumberOfSatellites m_latestNumberOfSatellites;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent unless the last sent element is in context, so no value-less element
            // is sent before the first count.
            if (m_latestNumberOfSatellites != null && m_latestNumberOfSatellites.InContext)
            {
                Send(new NumberOfSatellites(utcTime, ProviderInstanceIdentity));
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // Sends if there is no previous element, if it is out of context, or if the count
            // differs. With 7 in context, a new 7 sends nothing and 8 sends.
            if (m_latestNumberOfSatellites == null || !m_latestNumberOfSatellites.InContext || m_latestNumberOfSatellites.Value.CompareTo(value) != 0)
            {
                Send(new NumberOfSatellites(utcTime, ProviderInstanceIdentity, value));
            }
        }

        protected NumberOfSatellites LatestNumberOfSatellites
        {
            get { return m_latestNumberOfSatellites; }
            private set { m_latestNumberOfSatellites = value; }
        }

        private void Send(NumberOfSatellites value)
        {
            // The latest element is recorded first, so later comparisons use it even if base.Send
            // throws.
            LatestNumberOfSatellites = value;
            base.Send(value);
        }
    }
}
