/*
 * Abstract composer for CDMA neighbor-set channel/pilot PN elements. Every element it sends is
 * stored in LatestInternalCdmaNeighborSetChannelPilotPn. Create stores and sends unconditionally,
 * and CreateIfChanged calls Create only when the new list is not a repeat of the remembered
 * in-context one. CreateOutOfContext replaces a remembered in-context element with a value-less
 * one. Subclasses drive the sequence, and the shared property links the three methods.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{		
    /// <summary>
    /// InternalCdmaNeighborSetChannelPilotPn, 32853
    /// </summary>
	[ComposesInformationElement(InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn)]
	public abstract class InternalCdmaNeighborSetChannelPilotPnComposer : Composer
	{
        /// <summary>
        /// Create
        /// </summary>
		protected void Create(UtcTime utcTime, IEnumerable<CdmaChannelPilotPn> value)
		{
			LatestInternalCdmaNeighborSetChannelPilotPn = new InternalCdmaNeighborSetChannelPilotPn(utcTime, ProviderInstanceIdentity, value);
			Send(LatestInternalCdmaNeighborSetChannelPilotPn);
		}

        /// <summary>
        /// CreateOutOfContext
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The guard skips the send when nothing has been sent yet or when the remembered
            // element is already out of context.
            if (LatestInternalCdmaNeighborSetChannelPilotPn != null && LatestInternalCdmaNeighborSetChannelPilotPn.InContext)
            {
                LatestInternalCdmaNeighborSetChannelPilotPn = new InternalCdmaNeighborSetChannelPilotPn(utcTime, ProviderInstanceIdentity);
                Send(LatestInternalCdmaNeighborSetChannelPilotPn);
            }
        }

        /// <summary>
        /// CreateIfChanged
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaChannelPilotPn> value)
        {
            // The three conditions short-circuit left to right, so the comparer never sees a null
            // remembered element; a nonzero comparison result means changed.
            if (LatestInternalCdmaNeighborSetChannelPilotPn == null || !LatestInternalCdmaNeighborSetChannelPilotPn.InContext || ListComparer.CompareEnumerables<CdmaChannelPilotPn>(LatestInternalCdmaNeighborSetChannelPilotPn.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// LatestInternalCdmaNeighborSetChannelPilotPn
        /// </summary>
        protected InternalCdmaNeighborSetChannelPilotPn LatestInternalCdmaNeighborSetChannelPilotPn
        {
            // The private setter means only the methods here replace the remembered element, while
            // subclasses can still read it.
            get;
            private set;
        }
	}
}
