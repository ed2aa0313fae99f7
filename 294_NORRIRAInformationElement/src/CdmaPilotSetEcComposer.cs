/*
 * Builds and sends 'Set of Ec' elements for concrete composers. Unlike the cell-type and
 * channel-number composers, Create does no change detection: every call sends. CreateOutOfContext
 * sends a value-less element only after an in-context one. Both methods record the element in
 * LatestCdmaPilotSetEc before sending it.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract base class to be used as a basis for concrete composer class implementations.
    /// Supports the composition of 'Set of Ec' information element instances.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LoggedPilotSetEc)]
    public abstract class CdmaPilotSetEcComposer : Composer
    {
        /// <summary>
        /// The element most recently sent. It is null before the first send and is read only by the
        /// context check.
        /// </summary>
        private CdmaPilotSetEc latestCdmaPilotSetEc;

        // Methods
        protected CdmaPilotSetEcComposer()
        {
        }

        protected void Create(UtcTime utcTime, IEnumerable<Ec> value)
        {
            // Sends even when the values equal the previous element, so callers decide how often
            // Ec sets go out.
            LatestCdmaPilotSetEc = new CdmaPilotSetEc(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestCdmaPilotSetEc);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null check and the InContext check make this a one-shot transition, not a
            // repeated send.
            if ((this.LatestCdmaPilotSetEc != null) && (LatestCdmaPilotSetEc.InContext))
            {
                this.LatestCdmaPilotSetEc = new CdmaPilotSetEc(utcTime, this.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaPilotSetEc);
            }
        }

        // Properties
        protected CdmaPilotSetEc LatestCdmaPilotSetEc
        {
            get
            {
                return this.latestCdmaPilotSetEc;
            }
            private set
            {
                this.latestCdmaPilotSetEc = value;
            }
        }
    }
}
