/*
 * Builds and sends CdmaFingerEnergySum elements holding a single double for a subclass, keeping
 * the latest one so that CreateOutOfContext sends only after an element that is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFingerEnergySum)]
    public abstract class CdmaFingerEnergySumComposer : Composer
    {
        private CdmaFingerEnergySum latestCdmaFingerEnergySum;

        protected void Create(UtcTime utcTime, double value)
        {
            // It is stored before Send, so the property names the element being sent.
            LatestCdmaFingerEnergySum = new CdmaFingerEnergySum(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaFingerEnergySum);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before any Create the field is null and nothing is sent; the same holds when the
            // latest element reports InContext false.
            if ((LatestCdmaFingerEnergySum != null) && LatestCdmaFingerEnergySum.InContext)
            {
                LatestCdmaFingerEnergySum = new CdmaFingerEnergySum(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFingerEnergySum);
            }
        }

        protected CdmaFingerEnergySum LatestCdmaFingerEnergySum 
        { 
            get
            { 
                return this.latestCdmaFingerEnergySum; 
            } 
            
            // The private setter keeps replacement of the latest element inside this class.
            private set 
            { 
                this.latestCdmaFingerEnergySum = value; 
            } 
        }
    }
}
