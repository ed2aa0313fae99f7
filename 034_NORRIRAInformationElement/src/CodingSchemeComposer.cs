/*
 * Composes the downlink and uplink coding scheme information elements, keeping the last element
 * sent for each direction. Derived composers call the protected IfChanged methods, which send a
 * new element carrying the value only when no element exists yet, the latest one is not in
 * context, or its value differs. The OutOfContext methods send an element built without a value,
 * and only when the latest element for that direction exists and is in context. The latest
 * properties have private setters and are assigned only right before Send, so each holds the
 * element most recently sent for its direction.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CodingSchemeDownlink)]
    [ComposesInformationElement(InformationElementIdentity.CodingSchemeUplink)]
    public abstract class CodingSchemeComposer : Composer
    {
		private CodingSchemeDownlink m_latestCodingSchemeDownlink;
        private CodingSchemeUplink m_latestCodingSchemeUplink;

		protected void CreateCodingSchemeDownlinkOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent when no downlink element exists yet or the latest one is already not
			// in context.
			if(LatestCodingSchemeDownlink != null && LatestCodingSchemeDownlink.InContext)
			{
                LatestCodingSchemeDownlink = new CodingSchemeDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestCodingSchemeDownlink);
            }
		}
		
		protected void CreateCodingSchemeDownlinkIfChanged(UtcTime utcTime, CodingScheme value)
		{
			// Example: if the latest element is in context with value X and X arrives again,
			// nothing is sent; a different value, or any value after an out-of-context element,
			// sends a new element.
			if (LatestCodingSchemeDownlink == null || !LatestCodingSchemeDownlink.InContext || LatestCodingSchemeDownlink.Value != value)
			{
				CreateCodingSchemeDownlink(utcTime, value);
			}
		}
		
		protected void CreateCodingSchemeUplinkOutOfContext(UtcTime utcTime)
		{
			if(LatestCodingSchemeUplink != null && LatestCodingSchemeUplink.InContext){
				LatestCodingSchemeUplink = new CodingSchemeUplink(utcTime, ProviderInstanceIdentity);
				Send(LatestCodingSchemeUplink);
			}
		}
		
		protected void CreateCodingSchemeUplinkIfChanged(UtcTime utcTime, CodingScheme value)
		{
			if (LatestCodingSchemeUplink == null || !LatestCodingSchemeUplink.InContext || LatestCodingSchemeUplink.Value != value)
			{
				CreateCodingSchemeUplink(utcTime, value);
			}
		}
		
		/// <summary>
		/// Sends unconditionally; callers reach it through CreateCodingSchemeDownlinkIfChanged,
		/// which does the change check.
		/// </summary>
		private void CreateCodingSchemeDownlink(UtcTime utcTime, CodingScheme value)
		{
			LatestCodingSchemeDownlink = new CodingSchemeDownlink(utcTime,ProviderInstanceIdentity,value);
			Send(LatestCodingSchemeDownlink);
		}
		
		private void CreateCodingSchemeUplink(UtcTime utcTime, CodingScheme value)
		{
			LatestCodingSchemeUplink = new CodingSchemeUplink(utcTime,ProviderInstanceIdentity,value);
			Send(LatestCodingSchemeUplink);
		}
		
		protected CodingSchemeDownlink LatestCodingSchemeDownlink
		{
			get { return m_latestCodingSchemeDownlink; }
			private set { m_latestCodingSchemeDownlink = value; }
		}
		
		protected CodingSchemeUplink LatestCodingSchemeUplink
		{
			get { return m_latestCodingSchemeUplink; }
			private set { m_latestCodingSchemeUplink = value; }
		}
    }
}
