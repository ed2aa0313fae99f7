/*
 * Gives derived composers a base task that reacts only to equipment-disconnect elements. Each one
 * calls CreateOutOfContext at that element's UTC time.
 */
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.IeIdEquipmentDisconnect)]
    public abstract class InternalEvdoReceivedAgcComposer : NORRIRA.InformationElement.InternalEvdoReceivedAgcComposer
    {
	/// <summary>
	/// A new task is built on every read. Its identity filter matches the class's single
	/// ComposerDependency.
	/// </summary>
	protected IComposerTask BaseComposerTask
	{
	    get
	    {
		return ComposerTaskBuilder.Choice(
			ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdEquipmentDisconnect), OnEquipmentDisconnect)
		    );
	    }
	}

	private void OnEquipmentDisconnect(EquipmentDisconnect ie)
	{
	    CreateOutOfContext(ie.UtcTime);
	}
    }
}
