/*
 * Builds and sends 'Set of Ec/Io' elements for concrete composers. Create sends on every call,
 * with no comparison against the previous element. CreateOutOfContext sends a value-less element
 * only when the last one was in context. Both methods update LatestCdmaPilotSetEcIo before calling
 * Send.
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
    /// Supports the composition of 'Set of Ec/Io' information element instances.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LoggedPilotSetEcIo)]
    public abstract class CdmaPilotSetEcIoComposer : Composer
    {
        /// <summary>
        /// The element most recently sent. It is null before the first one and is used only by the
        /// context check.
        /// </summary>
        private CdmaPilotSetEcIo latestCdmaPilotSetEcIo;

        // Methods
        protected CdmaPilotSetEcIoComposer()
        {
        }

        protected void Create(UtcTime utcTime, IEnumerable<EcIo> value)
        {
            // Sends every time, even for values identical to the last element.
            LatestCdmaPilotSetEcIo = new CdmaPilotSetEcIo(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestCdmaPilotSetEcIo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Reports loss of context once. A call while already out of context, or before any
            // send, does nothing.
            if ((this.LatestCdmaPilotSetEcIo != null) && (LatestCdmaPilotSetEcIo.InContext))
            {
                this.LatestCdmaPilotSetEcIo = new CdmaPilotSetEcIo(utcTime, this.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaPilotSetEcIo);
            }
        }

        // Properties
        protected CdmaPilotSetEcIo LatestCdmaPilotSetEcIo
        {
            get
            {
                return this.latestCdmaPilotSetEcIo;
            }
            private set
            {
                this.latestCdmaPilotSetEcIo = value;
            }
        }
    }
}
