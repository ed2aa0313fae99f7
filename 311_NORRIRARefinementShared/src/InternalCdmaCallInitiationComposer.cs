/*
 * Gives derived composers a base task that listens only for equipment-disconnect elements. Each
 * one makes CreateOutOfContext run at that element's UTC time.
 */
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.IeIdEquipmentDisconnect)]

    public abstract class InternalCdmaCallInitiationComposer : NORRIRA.InformationElement.InternalCdmaCallInitiationComposer
    {
	/// <summary>
	/// A new task is built on every read. Its identity filter matches the single ComposerDependency
	/// declared on the class.
	/// </summary>
	protected IComposerTask BaseComposerTask
	{
	    get
	    {
		return ComposerTaskBuilder.Choice(new[] 
		{
		    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.IeIdEquipmentDisconnect), OnEquipmentDisconnect)
		});
	    }
	}

	private void OnEquipmentDisconnect(EquipmentDisconnect ie)
	{
	    CreateOutOfContext(ie.UtcTime);
	}
    }
}
