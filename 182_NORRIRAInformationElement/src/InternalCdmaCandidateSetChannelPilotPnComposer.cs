/*
 * Abstract composer that builds CDMA candidate-set channel/pilot PN elements, sends them and
 * remembers the last one sent in LatestInternalCdmaCandidateSetChannelPilotPn. Create always
 * sends. CreateIfChanged sends only when there is no remembered element, when that element is out
 * of context or when the lists differ. CreateOutOfContext sends a value-less element only after an
 * in-context one. All three share that one property, so it always holds whatever was sent last.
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
    /// InternalCdmaCandidateSetChannelPilotPn, 32851
    /// </summary>
	[ComposesInformationElement(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn)]
	public abstract class InternalCdmaCandidateSetChannelPilotPnComposer : Composer
	{
        /// <summary>
        /// Create
        /// </summary>
		protected void Create(UtcTime utcTime, IEnumerable<CdmaChannelPilotPn> value)
		{
			LatestInternalCdmaCandidateSetChannelPilotPn = new InternalCdmaCandidateSetChannelPilotPn(utcTime, ProviderInstanceIdentity, value);
			Send(LatestInternalCdmaCandidateSetChannelPilotPn);
		}

        /// <summary>
        /// CreateOutOfContext
        /// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// A null remembered element means nothing has been sent yet, so nothing is sent before
			// the first Create.
			if (LatestInternalCdmaCandidateSetChannelPilotPn != null && LatestInternalCdmaCandidateSetChannelPilotPn.InContext)
			{
				LatestInternalCdmaCandidateSetChannelPilotPn = new InternalCdmaCandidateSetChannelPilotPn(utcTime, ProviderInstanceIdentity);
				Send(LatestInternalCdmaCandidateSetChannelPilotPn);
			}
		}
		  
        /// <summary>
        /// CreateIfChanged
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaChannelPilotPn> value)
        {
            // Any nonzero result from ListComparer.CompareEnumerables counts as a change. A zero
            // result with an in-context remembered element sends nothing, which suppresses repeats
            // of the same list.
            if(LatestInternalCdmaCandidateSetChannelPilotPn == null || !LatestInternalCdmaCandidateSetChannelPilotPn.InContext || ListComparer.CompareEnumerables<CdmaChannelPilotPn>(LatestInternalCdmaCandidateSetChannelPilotPn.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }
		
	    /// <summary>
        /// LatestInternalCdmaCandidateSetChannelPilotPn
	    /// </summary>
		protected InternalCdmaCandidateSetChannelPilotPn LatestInternalCdmaCandidateSetChannelPilotPn
		{
			get;
			private set;
		}
	}
}
