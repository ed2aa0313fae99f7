/*
 * Holds the most recently built candidate-set Ec element for a concrete subclass and publishes
 * each new one through Send. Create always builds and sends an element from the given values, with
 * no comparison against the previous one. CreateOutOfContext builds an element that carries only a
 * time and the provider identity. Both methods store the new element in LatestCdmaCandidateSetEc
 * before sending it, so what subclasses read there is the last element handed to Send.
 */
#region Using Directives

using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------

    [ComposesInformationElement(InformationElementIdentity.CdmaCandidateSetEc)]
    public abstract class CdmaCandidateSetEcComposer : Composer
    {
//--------------------------------------------------------------------------

        private CdmaCandidateSetEc latestCdmaCandidateSetEc;

//--------------------------------------------------------------------------

        protected void Create(UtcTime utcTime, IEnumerable<Ec> value)
        {
            this.LatestCdmaCandidateSetEc = new CdmaCandidateSetEc(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaCandidateSetEc);
        }

//--------------------------------------------------------------------------

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first element exists or while the latest one is not
            // InContext, so an element without values follows only an in-context one.
            if (this.LatestCdmaCandidateSetEc != null && this.LatestCdmaCandidateSetEc.InContext)
            {
                this.LatestCdmaCandidateSetEc = new CdmaCandidateSetEc(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaCandidateSetEc);
            }
        }

//--------------------------------------------------------------------------

        protected CdmaCandidateSetEc LatestCdmaCandidateSetEc
        {
            get { return this.latestCdmaCandidateSetEc; }
            private set { this.latestCdmaCandidateSetEc = value; }
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
