/*
 * Produces serving-carrier RSSI from Norvelio serving and neighbor parameter messages, but only
 * once an in-context UARFCN check has also arrived. The two inputs may come in either order: each
 * handler stores its input in a field and calls CreateIfReady, which acts only when both are
 * present and then clears both. A RAT indication naming any RAT other than TD-SCDMA marks the RSSI
 * out of context directly, outside that pairing.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Norvelio
{
	[ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
	[ComposerDependency(MessageIdentity.NorvelioRatIndicate)]
	[ComposerDependency(MessageIdentity.NorvelioServingAndNeighborParameters)]
	[ComposerProducerIdentity(ProducerIdentity.Norvelio)]
	public class TdscdmaServingCarrierRssiComposer : Shared.TdscdmaServingCarrierRssiComposer
	{
		/// <summary>
		/// VALID is 0 and INVALID is 1, and the check's value is cast by that order.
		/// </summary>
		private enum UarfcnValidity
		{
			VALID,
			INVALID
		}
		
		/// <summary>
		/// Pending inputs; null means the input has not arrived since the last pairing.
		/// </summary>
		private UarfcnValidity? uarfcnValidity = null;
		private NorvelioServingAndNeighborParameters norvelioServingAndNeighborParameters = null;
		
		public TdscdmaServingCarrierRssiComposer()
		{
		}
		
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<NorvelioServingAndNeighborParameters>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.NorvelioServingAndNeighborParameters), OnNorvelioServingAndNeighborParametersMessage),
				ComposerTaskBuilder.Receive<NorvelioRatIndicate>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.NorvelioRatIndicate), OnNorvelioRatIndicate),
				ComposerTaskBuilder.Receive<InternalUarfcnCheck>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck), OnInternalUarfcnCheck)
			);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new TdscdmaServingCarrierRssiComposer();
		}
		
		private void OnNorvelioServingAndNeighborParametersMessage(NorvelioServingAndNeighborParameters msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A newer decoded message replaces an unpaired older one, so only the latest is
				// paired.
				norvelioServingAndNeighborParameters = msg;
				CreateIfReady();
			}
		}
		
		private void OnNorvelioRatIndicate(NorvelioRatIndicate msg)
		{
			if (msg.TryDecodeMessage() && msg.parameters.OptionalRatIndicate != null)
			{
				if(msg.parameters.OptionalRatIndicate.Rat != rat.enums.scxi_Rat_TDSCDMA)
				{
					CreateOutOfContext(msg.UtcTime);
				}
			} 
		}
		
		private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
		{
			if (ie.InContext)
			{
				uarfcnValidity = (UarfcnValidity)ie.Value;
				CreateIfReady();
			}
		}
		
		private void CreateIfReady()
		{
			if(null != norvelioServingAndNeighborParameters && uarfcnValidity.HasValue)
			{
				// Both the carrier RSSI block and its inner RSSI must exist. Otherwise the pair is
				// consumed with no output.
				if(uarfcnValidity == UarfcnValidity.VALID && null != norvelioServingAndNeighborParameters.parameters.OptionalScell_CarrierRssi && null != norvelioServingAndNeighborParameters.parameters.OptionalScell_CarrierRssi.Rssi)
				{
					var msg = norvelioServingAndNeighborParameters;
					var rawRSSI = msg.parameters.OptionalScell_CarrierRssi.Rssi.Rssi_raw;
					if(rawRSSI != 255)
					{
						// Raw steps are whole dB offset by 101, e.g. raw 40 gives 40 - 101 = -61
						// dBm; raw 255 takes the out-of-context branch instead.
						var rssi = new ReceivedSignalStrength((double) rawRSSI - 101, Unit.dBm);
						Create(msg.UtcTime, rssi);
					}
					else
					{
						CreateOutOfContext(msg.UtcTime);
					}
				}
				
				// Cleared on every pairing, including INVALID or a missing RSSI, so the next
				// result needs fresh copies of both inputs.
				uarfcnValidity = null;
				norvelioServingAndNeighborParameters = null;
			}
		}
	}
}
