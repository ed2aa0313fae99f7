/*
 * Creates and sends CdmaFingerEnergy elements from double sequences for a subclass, tracking the
 * latest one so that the out-of-context path can check it first.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFingerEnergy)]
    public abstract class CdmaFingerEnergyComposer : Composer
    {
        private CdmaFingerEnergy latestCdmaFingerEnergy;

        protected void Create(UtcTime utcTime, IEnumerable<double> value)
        {
            // The element is stored first and then sent, so the property already names the sent
            // element.
            LatestCdmaFingerEnergy = new CdmaFingerEnergy(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaFingerEnergy);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test covers calls made before any Create; a latest element with InContext
            // false also suppresses the send.
            if ((LatestCdmaFingerEnergy != null) && LatestCdmaFingerEnergy.InContext)
            {
                LatestCdmaFingerEnergy = new CdmaFingerEnergy(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFingerEnergy);
            }
        }

        protected CdmaFingerEnergy LatestCdmaFingerEnergy 
        { 
            get
            { 
                return this.latestCdmaFingerEnergy; 
            } 
            
            // Subclasses can read the latest element, but only Create and CreateOutOfContext set
            // it.
            private set 
            { 
                this.latestCdmaFingerEnergy = value; 
            } 
        }
    }
}
