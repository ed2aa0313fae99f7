/*
 * Publishes precoding matrix indicator elements under the event identity in the attribute, and
 * keeps the last one sent so unchanged values are not sent again. Subclasses call CreateIfChanged
 * with each received byte and CreateOutOfContext when the value no longer applies. Both paths send
 * through Send and replace the stored latest element, which the next call checks against.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EventLteAirInterfaceEpsLteEventLTEPrecodingMatrixIndicatorsReceived)]
    public abstract class EpsPreCodingMatrixIndicatorComposer : Composer
    {
        private EpsPreCodingMatrixIndicator _latestEpsPreCodingMatrixIndicator;

        protected EpsPreCodingMatrixIndicatorComposer() { }
          
        /// <summary>
        /// Sends a valueless element only when an element was sent before and the stored one is in
        /// context; before any value arrives this does nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPreCodingMatrixIndicator != null && LatestEpsPreCodingMatrixIndicator.InContext)
            {
                LatestEpsPreCodingMatrixIndicator = new EpsPreCodingMatrixIndicator(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPreCodingMatrixIndicator);
            }
        }
                
        /// <summary>
        /// Sends when nothing was sent yet, when the stored element is out of context, or when its
        /// byte differs. For example, stored 3 with value 3 sends nothing, but value 4 sends.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (LatestEpsPreCodingMatrixIndicator == null || !LatestEpsPreCodingMatrixIndicator.InContext ||
                LatestEpsPreCodingMatrixIndicator.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }

        protected EpsPreCodingMatrixIndicator LatestEpsPreCodingMatrixIndicator
        {
            get { return _latestEpsPreCodingMatrixIndicator; }
            private set { _latestEpsPreCodingMatrixIndicator = value; }
        }
        
        /// <summary>
        /// Stores the new element as latest before sending, so the next CreateIfChanged compares
        /// against it.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestEpsPreCodingMatrixIndicator = new EpsPreCodingMatrixIndicator(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPreCodingMatrixIndicator);
        }
    }
}
