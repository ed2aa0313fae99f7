/*
 * Produces serving-cell pathloss from Norvelio serving and neighbor parameter messages, paired
 * with an in-context UARFCN check. Each handler stores its input and calls CreateIfReady, which
 * acts once both are present, in either order, and then clears both fields.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Norvelio
{
	[ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
	[ComposerDependency(MessageIdentity.NorvelioServingAndNeighborParameters)]
	[ComposerProducerIdentity(ProducerIdentity.Norvelio)]
	public class TdscdmaServingPathlossComposer : Shared.TdscdmaServingPathlossComposer
	{
		/// <summary>
		/// VALID is 0 and INVALID is 1; the cast in OnInternalUarfcnCheck depends on that order.
		/// </summary>
		private enum UarfcnValidity
		{
			VALID,
			INVALID
		}
		
		/// <summary>
		/// Latest unpaired inputs; null means not yet received since the last pairing.
		/// </summary>
		private UarfcnValidity? uarfcnValidity = null;
		private NorvelioServingAndNeighborParameters norvelioServingAndNeighborParameters = null;
		
		public TdscdmaServingPathlossComposer()
		{
		}
		
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<NorvelioServingAndNeighborParameters>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.NorvelioServingAndNeighborParameters), OnNorvelioServingAndNeighborParametersMessage),
				ComposerTaskBuilder.Receive<InternalUarfcnCheck>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck), OnInternalUarfcnCheck)
			);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new TdscdmaServingPathlossComposer();
		}
		
		private void OnNorvelioServingAndNeighborParametersMessage(NorvelioServingAndNeighborParameters msg)
		{
			if (msg.TryDecodeMessage())
			{
				norvelioServingAndNeighborParameters = msg;
				CreateIfReady();
			}
		}
		
		private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
		{
			if (ie.InContext)
			{
				// Checks that are out of context are ignored, so they neither complete a pair nor
				// clear a stored message.
				uarfcnValidity = (UarfcnValidity)ie.Value;
				CreateIfReady();
			}
		}
		
		private void CreateIfReady()
		{
			if(null != norvelioServingAndNeighborParameters && uarfcnValidity.HasValue)
			{
				if(uarfcnValidity == UarfcnValidity.VALID)
				{
					var msg = norvelioServingAndNeighborParameters;
				
					// A missing parameters or pathloss block consumes the pair with neither a
					// value nor an out-of-context mark.
					if (null != msg.parameters){
						if(null != msg.parameters.OptionalScell_Pathloss){
							var pathloss = msg.parameters.OptionalScell_Pathloss.Pathloss.Pathloss;
							if (pathloss != 255)
							{
								// The raw pathloss is used as-is, cast to int, e.g. 120 gives 120;
								// raw 255 yields an out-of-context mark instead.
								Create(msg.UtcTime, (int) pathloss);
							}
							else
							{
								CreateOutOfContext(msg.UtcTime);
							}
						}
					}
				}
				
				// Reset even on INVALID, so a stale message is never paired with a later check.
				uarfcnValidity = null;
				norvelioServingAndNeighborParameters = null;
			}
		}
	}
}
