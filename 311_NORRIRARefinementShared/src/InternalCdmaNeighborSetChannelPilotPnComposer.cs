/*
 * Gives derived composers a base task that routes six kinds of element, matched by type and
 * identity, to private handlers, and caches the latest values for subclasses to read. An equipment
 * disconnect, a valid radio technology, or an in-context EVDO revision equal to
 * CheckInternalDevices each call CreateOutOfContext at that element's time. The other three kinds
 * only update cached state. The ComposerDependency attributes name the same six identities the
 * receives filter on.
 */
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.IeIdEquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentities.IeIdRadioTechnology)]
    [ComposerDependency(InformationElementIdentities.IeIdCdmaRfChannel)]
    [ComposerDependency(InformationElementIdentities.IeIdCdmaPhoneStateIe)]
    [ComposerDependency(InformationElementIdentities.IeIdEvdoRevision)]
    [ComposerDependency(InformationElementIdentities.IeIdEvdoAtState)]
    public abstract class InternalCdmaNeighborSetChannelPilotPnComposer : NORRIRA.InformationElement.InternalCdmaNeighborSetChannelPilotPnComposer
    {
	protected IComposerTask BaseComposerTask
	{
	    get
	    {
		// Each Receive checks the element identity as well as the type, so an element of the right
		// type with another identity is not passed to that handler.
		return ComposerTaskBuilder.Choice(
		    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdEquipmentDisconnect), OnEquipmentDisconnect),
		    ComposerTaskBuilder.Receive<CdmaRfChannel>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdCdmaRfChannel), OnCdmaRfChannel),
		    ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdEvdoAtState), OnEvdoAtState),
		    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdCdmaPhoneStateIe), OnCdmaPhoneState),
		    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdRadioTechnology), OnRadioTechnology),
		    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdEvdoRevision), OnEvdoRevision)
		    );
	    }
	}

	protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }
	protected EvdoRevision LatestEvdoRevision { get; private set; }
	 
	private void OnEquipmentDisconnect(EquipmentDisconnect ie)
	{
	    CreateOutOfContext(ie.UtcTime);
	}

	private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
	{
	    if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
		CreateOutOfContext(ie.UtcTime);
	    // Stored even when null or invalid. The phone state, RF channel and AT state caches
	    // instead keep their previous value when the input is invalid.
	    LatestRadioTechnology = ie;
	}

	private void OnEvdoRevision(EvdoRevision ie)
	{
	    // Tests whether the element is in context, not whether it is valid as the other handlers
	    // do.
	    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)
		&& ie.Value == EvdoRevisionValue.CheckInternalDevices)
		CreateOutOfContext(ie.UtcTime);
	    // Cached without any check, so LatestEvdoRevision can hold an out-of-context element or
	    // one with a different revision value.
	    LatestEvdoRevision = ie;
	}

	/// <summary>
	/// The setter is protected, so subclasses may overwrite or clear this value, unlike the two
	/// private-set properties above.
	/// </summary>
	protected EvdoAtState LatestEvdoAtState { get; set; }
	private void OnEvdoAtState(EvdoAtState ie)
	{
	    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
	    {
		LatestEvdoAtState = ie;
	    }
	}

	protected CdmaPhoneState LatestCdmaPhoneState { get; set; }
	private void OnCdmaPhoneState(CdmaPhoneState ie)
	{
	    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
		LatestCdmaPhoneState = ie;
	}

	protected CdmaRfChannel LatestCdmaRfChannel { get; set; }
	private void OnCdmaRfChannel(CdmaRfChannel ie)
	{
	    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
		LatestCdmaRfChannel = ie;
	}

    }
}
