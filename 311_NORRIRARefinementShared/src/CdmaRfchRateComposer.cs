/*
 * Base composer with the same two inputs. A disconnect ends the result out of context, but only
 * when the disconnect element reports itself valid. Each CdmaRfMode is only stored for subclasses.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.CdmaRfMode)]
	public abstract class CdmaRfchRateComposer : NORRIRA.InformationElement.CdmaRfchRateComposer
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
		/// Last CdmaRfMode received, overwritten on every arrival and read-only to derived
		/// composers.
		/// </summary>
		protected CdmaRfMode LatestCdmaRfMode { get; private set; }

		private void OnCdmaRfMode(CdmaRfMode ie)
		{
			LatestCdmaRfMode = ie;
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// An invalid disconnect is ignored, so it creates no out-of-context result.
			if (ie.IsValid())
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}
	}
}
