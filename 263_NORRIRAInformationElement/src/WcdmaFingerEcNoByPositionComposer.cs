/*
 * Serves as the base for composers of WcdmaFingerEcNoByPosition elements. Create builds an element
 * from a map of EcNo values, records it as the latest and sends it. CreateOutOfContext sends an
 * element without values, but only while the latest element exists and is in context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaFingerEcNoByPosition)]
    public abstract class WcdmaFingerEcNoByPositionComposer : Composer
    {
        protected void Create(UtcTime utcTime, IDictionary<int, EcNo> value)
        {
            LatestWcdmaFingerEcNoByPosition = new WcdmaFingerEcNoByPosition(utcTime, ProviderInstanceIdentity, value);

            Send(LatestWcdmaFingerEcNoByPosition);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If nothing was sent yet, or the latest element is already out of context, nothing is
            // sent, so repeated calls give at most one out-of-context element in a row.
            if (IsNotNullAndInContext(LatestWcdmaFingerEcNoByPosition))
            {
                LatestWcdmaFingerEcNoByPosition = new WcdmaFingerEcNoByPosition(utcTime, ProviderInstanceIdentity);

                Send(LatestWcdmaFingerEcNoByPosition);
            }
        }

        protected WcdmaFingerEcNoByPosition LatestWcdmaFingerEcNoByPosition
        {
            get 
            { 
                return _latest; 
            }
            private set 
            { 
                _latest = value; 
            }
        }

        private WcdmaFingerEcNoByPosition _latest;
    }
}
