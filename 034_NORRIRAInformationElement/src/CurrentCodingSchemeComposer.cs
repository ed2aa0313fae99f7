/*
 * Composes four current-scheme information elements for downlink and uplink: a coding scheme
 * element and a modulation-and-coding-scheme element for each direction, all carrying a
 * CodingScheme value. Derived composers call the Create methods, and each one stores the new
 * element as the latest of its kind and sends it. They do not compare it with the previous value,
 * so every call sends. The OutOfContext variants send an element built without a value, but only
 * when the latest element of that kind exists and is in context. The four latest references are
 * independent, so sending one kind leaves the other three untouched.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CurrentCodingSchemeDownlink)]
    [ComposesInformationElement(InformationElementIdentity.CurrentCodingSchemeUplink)]
    [ComposesInformationElement(InformationElementIdentity.CurrentModulationAndCodingSchemeDownlink)]
    [ComposesInformationElement(InformationElementIdentity.CurrentModulationAndCodingSchemeUplink)]
    public abstract class CurrentCodingSchemeComposer : Composer
    {
	    /// <summary>
	    /// Each field holds the last element sent for its kind and stays null until the first
	    /// Create or OutOfContext send for that kind. The OutOfContext methods read it to decide
	    /// whether to send.
	    /// </summary>
	    private CurrentCodingSchemeDownlink m_latestCurrentCodingSchemeDownlink;
	    private CurrentCodingSchemeUplink m_latestCurrentCodingSchemeUplink;
	    private CurrentModulationAndCodingSchemeDownlink m_latestCurrentModulationAndCodingSchemeDownlink;
	    private CurrentModulationAndCodingSchemeUplink m_latestCurrentModulationAndCodingSchemeUplink;

	    /// <summary>
	    /// Sends on every call, so skipping unchanged values is left to the caller. The value is
	    /// not checked with IsMcs here; the element's own IsValid returns false for an MCS value.
	    /// </summary>
	    protected void CreateCurrentCodingSchemeDownlink(UtcTime utcTime, CodingScheme value)
	    {
		    LatestCurrentCodingSchemeDownlink = new
			    CurrentCodingSchemeDownlink(utcTime, ProviderInstanceIdentity, value);
		    Send(LatestCurrentCodingSchemeDownlink);
	    }

	    /// <summary>
	    /// Nothing is sent when no downlink coding scheme element exists yet or the latest one is
	    /// not in context.
	    /// </summary>
	    protected void CreateCurrentCodingSchemeDownlinkOutOfContext(UtcTime utcTime)
	    {
		    if (LatestCurrentCodingSchemeDownlink != null && LatestCurrentCodingSchemeDownlink.InContext)
		    {
			    LatestCurrentCodingSchemeDownlink = new
				    CurrentCodingSchemeDownlink(utcTime, ProviderInstanceIdentity);
			    Send(LatestCurrentCodingSchemeDownlink);
		    }
	    }

	    protected CurrentCodingSchemeDownlink LatestCurrentCodingSchemeDownlink
	    {
		    get { return m_latestCurrentCodingSchemeDownlink; }
		    private set { m_latestCurrentCodingSchemeDownlink = value; }
	    }

	    /// <summary>
	    /// Same unconditional send as the downlink method, stored as the latest uplink coding
	    /// scheme element.
	    /// </summary>
	    protected void CreateCurrentCodingSchemeUplink(UtcTime utcTime, CodingScheme value)
	    {
		    LatestCurrentCodingSchemeUplink = new CurrentCodingSchemeUplink(utcTime,ProviderInstanceIdentity,value);
		    Send(LatestCurrentCodingSchemeUplink);
	    }
	    
	    /// <summary>
	    /// Sends only when an uplink coding scheme element exists and is in context.
	    /// </summary>
	    protected void CreateCurrentCodingSchemeUplinkOutOfContext(UtcTime utcTime)
	    {
		    if(LatestCurrentCodingSchemeUplink != null && LatestCurrentCodingSchemeUplink.InContext){
			    LatestCurrentCodingSchemeUplink = new CurrentCodingSchemeUplink(utcTime,ProviderInstanceIdentity);
			    Send(LatestCurrentCodingSchemeUplink);
		    }
	    }
	    
	    protected CurrentCodingSchemeUplink LatestCurrentCodingSchemeUplink
	    {
		    get { return m_latestCurrentCodingSchemeUplink; }
		    private set { m_latestCurrentCodingSchemeUplink = value; }
	    }

	    /// <summary>
	    /// Sends unconditionally. This element's IsValid accepts only MCS values, the reverse of
	    /// the coding scheme element, so the caller picks the method that matches the value.
	    /// </summary>
	    protected void CreateCurrentModulationAndCodingSchemeDownlink(UtcTime utcTime, CodingScheme value)
	    {
		    LatestCurrentModulationAndCodingSchemeDownlink = new CurrentModulationAndCodingSchemeDownlink(utcTime,ProviderInstanceIdentity,value);
		    Send(LatestCurrentModulationAndCodingSchemeDownlink);
	    }
	    
	    /// <summary>
	    /// Sends only when a downlink modulation-and-coding-scheme element exists and is in
	    /// context.
	    /// </summary>
	    protected void CreateCurrentModulationAndCodingSchemeDownlinkOutOfContext(UtcTime utcTime)
	    {
		    if(LatestCurrentModulationAndCodingSchemeDownlink != null && LatestCurrentModulationAndCodingSchemeDownlink.InContext)
		    {
			    LatestCurrentModulationAndCodingSchemeDownlink = new CurrentModulationAndCodingSchemeDownlink(utcTime,ProviderInstanceIdentity);
			    Send(LatestCurrentModulationAndCodingSchemeDownlink);
		    }
	    }
	    
	    protected CurrentModulationAndCodingSchemeDownlink LatestCurrentModulationAndCodingSchemeDownlink
	    {
		    get { return m_latestCurrentModulationAndCodingSchemeDownlink; }
		    private set { m_latestCurrentModulationAndCodingSchemeDownlink = value; }
	    }
	    
	    /// <summary>
	    /// Unconditional send for the uplink modulation-and-coding-scheme element; its IsValid
	    /// likewise requires an MCS value.
	    /// </summary>
	    protected void CreateCurrentModulationAndCodingSchemeUplink(UtcTime utcTime, CodingScheme value)
	    {
		    LatestCurrentModulationAndCodingSchemeUplink = new CurrentModulationAndCodingSchemeUplink(utcTime,ProviderInstanceIdentity,value);
		    Send(LatestCurrentModulationAndCodingSchemeUplink);
	    }
	    
	    /// <summary>
	    /// Sends only when an uplink modulation-and-coding-scheme element exists and is in context.
	    /// </summary>
	    protected void CreateCurrentModulationAndCodingSchemeUplinkOutOfContext(UtcTime utcTime)
	    {
		    if(LatestCurrentModulationAndCodingSchemeUplink != null && LatestCurrentModulationAndCodingSchemeUplink.InContext){
			    LatestCurrentModulationAndCodingSchemeUplink = new CurrentModulationAndCodingSchemeUplink(utcTime,ProviderInstanceIdentity);
			    Send(LatestCurrentModulationAndCodingSchemeUplink);
		    }
	    }
	    
	    protected CurrentModulationAndCodingSchemeUplink LatestCurrentModulationAndCodingSchemeUplink
	    {
		    get { return m_latestCurrentModulationAndCodingSchemeUplink; }
		    private set { m_latestCurrentModulationAndCodingSchemeUplink = value; }
	    }
    }
}
