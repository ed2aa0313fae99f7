/*
 * Keeps the last candidate-set pilot PN element built for a concrete subclass and sends a new one
 * only when something changed. CreateIfChanged builds and sends an element in three cases: there
 * is none yet, the latest one is not InContext, or ListComparer reports a difference between its
 * values and the new ones. CreateOutOfContext sends an element without values, but only after an
 * in-context one. Each element is stored in LatestCdmaCandidateSetPilotPn before Send, and the
 * comparisons read it from there.
 */
#region Using Directives

using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------

    [ComposesInformationElement(InformationElementIdentity.CdmaCandidateSetPilotPn)]
    public abstract class CdmaCandidateSetPilotPnComposer : Composer
    {
//--------------------------------------------------------------------------

        private CdmaCandidateSetPilotPn latestCdmaCandidateSetPilotPn;

//--------------------------------------------------------------------------

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaCandidateSetPilotPn != null && this.LatestCdmaCandidateSetPilotPn.InContext)
            {
                this.LatestCdmaCandidateSetPilotPn = new CdmaCandidateSetPilotPn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaCandidateSetPilotPn);
            }
        }

//--------------------------------------------------------------------------

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaPilotPn> value)
        {
            // The null test comes first, so the later checks never read a missing element. An
            // element that is not InContext is replaced without comparing its Value.
            if (this.LatestCdmaCandidateSetPilotPn == null ||
                this.LatestCdmaCandidateSetPilotPn.InContext == false ||
                ListComparer.CompareEnumerables(this.LatestCdmaCandidateSetPilotPn.Value, value) != 0)
            {
                this.Create(utcTime, value);
            }
        }

//--------------------------------------------------------------------------

        protected CdmaCandidateSetPilotPn LatestCdmaCandidateSetPilotPn
        {
            get { return this.latestCdmaCandidateSetPilotPn; }
            private set { this.latestCdmaCandidateSetPilotPn = value; }
        }

//--------------------------------------------------------------------------

        private void Create(UtcTime utcTime, IEnumerable<CdmaPilotPn> value)
        {
            // This method is private, so subclasses can publish values only through
            // CreateIfChanged.
            this.LatestCdmaCandidateSetPilotPn = new CdmaCandidateSetPilotPn(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaCandidateSetPilotPn);
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
