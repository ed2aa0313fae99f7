/*
 * Base composer that sends access probe sequence number elements and keeps the last one sent.
 * Unlike the sibling composers, subclasses cannot call Create directly. They go through
 * CreateIfChanged, which sends only when the value differs from the last in-context element.
 * CreateOutOfContext sends a valueless element while the latest element still reports InContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessProbeSequenceNumber)]
    public abstract class EvdoAccessProbeSequenceNumberComposer : Composer
    {
        private EvdoAccessProbeSequenceNumber latestEvdoAccessProbeSequenceNumber;

        private void Create(UtcTime utcTime, byte value)
		{
			// The field is updated before Send, so CreateIfChanged compares against this element
			// on its next call.
			latestEvdoAccessProbeSequenceNumber = new EvdoAccessProbeSequenceNumber(utcTime, ProviderInstanceIdentity, value);
			Send(latestEvdoAccessProbeSequenceNumber);
		}
        
        protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Sends nothing before the first element or while the latest one is already out of
			// context.
			if(null != latestEvdoAccessProbeSequenceNumber && latestEvdoAccessProbeSequenceNumber.InContext)
			{				
				latestEvdoAccessProbeSequenceNumber = new EvdoAccessProbeSequenceNumber(utcTime, ProviderInstanceIdentity);
				Send(latestEvdoAccessProbeSequenceNumber);
			}
		}
        
        /// <summary>
        /// Null until the first element is sent.
        /// </summary>
        protected EvdoAccessProbeSequenceNumber LatestEvdoAccessProbeSequenceNumber
		{
			get
			{
				return latestEvdoAccessProbeSequenceNumber;
			}
			private set
			{
				latestEvdoAccessProbeSequenceNumber = value;
			}
		}
        
        protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			// A new element is sent when there is no previous element, when the previous one is
			// out of context, or when the value differs. For example, if the latest element is in
			// context with value 3, a call with 3 sends nothing and a call with 4 sends a new
			// element. After the latest element stops reporting InContext, even an unchanged value
			// is sent again.
			if(null == latestEvdoAccessProbeSequenceNumber || !latestEvdoAccessProbeSequenceNumber.InContext || value != latestEvdoAccessProbeSequenceNumber.Value)
			{
				Create(utcTime, value);
			}
		}
    }
}
