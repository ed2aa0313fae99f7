/*
 * Base composer whose task reacts to two inputs. An equipment disconnect creates an out-of-context
 * result stamped with its time. A CdmaRfMode element creates no result and is only stored so
 * derived composers can read the latest one.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.CdmaRfMode)]
	public abstract class CdmaRFchTrafficTypeComposer : NORRIRA.InformationElement.CdmaRfchTrafficTypeComposer
	{
		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
							ComposerTaskBuilder.Receive<EquipmentDisconnect>(
								ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)
								, this.OnEquipmentDisconnect),
							ComposerTaskBuilder.Receive<CdmaRfMode>(
								ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfMode)
								, this.OnCdmaRfMode));
			}
		}

		/// <summary>
		/// Unset until the first CdmaRfMode arrives, then replaced by each later one; derived
		/// classes can read it but not set it.
		/// </summary>
		protected CdmaRfMode LatestCdmaRfMode { get; private set; }

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnCdmaRfMode(CdmaRfMode ie)
		{
			LatestCdmaRfMode = ie;
		}
	}
}
