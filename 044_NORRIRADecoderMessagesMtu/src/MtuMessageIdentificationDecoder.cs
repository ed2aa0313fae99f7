/*
 * Registers the MTU message family with the message identification framework. The root type marks
 * where the MTU message hierarchy starts, and the override lists the 16 producer identities this
 * decoder supports.
 */
namespace NORRIRA.Decoder.Messages.Mtu
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;
	using Decoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

    public class MtuMessageIdentificationDecoder : Decoder
	{
        /// <summary>
        /// Returns MtuBaseMessage as the root of the hierarchy in which this decoder identifies
        /// messages.
        /// </summary>
        protected override System.Type RootType
		{
			get { return typeof(MtuBaseMessage); }
		}

		/// <summary>
		/// Adds sixteen producer identities, one call each, covering GSM, GSM v2, WCDMA, internal
		/// and several report and mapper producers; each new MTU producer needs its own
		/// AddSupportedItem call here.
		/// </summary>
		protected override void OnRegisterSupportedItems()
		{
			AddSupportedItem(ProducerIdentity.GsmMtuMessage);
			AddSupportedItem(ProducerIdentity.GsmMtuInternalMessage);
			AddSupportedItem(ProducerIdentity.MtuBinnedMultiHighNInt); 
			AddSupportedItem(ProducerIdentity.MtuBinnedMultiLowNInt);
			AddSupportedItem(ProducerIdentity.MtuEventReportsNInt);
			AddSupportedItem(ProducerIdentity.MtuFallbackStatReport);
			AddSupportedItem(ProducerIdentity.MtuRRCConnectionState);
			AddSupportedItem(ProducerIdentity.MtuNeighbourStatisticReport);
            AddSupportedItem(ProducerIdentity.MtuMultiMapperReport);
			AddSupportedItem(ProducerIdentity.MtuMultiNoSignal);
			AddSupportedItem(ProducerIdentity.MtuMultiSignal);
			AddSupportedItem(ProducerIdentity.MtuMultiMapperMeasInd);
			AddSupportedItem(ProducerIdentity.MtuMultiMapperStatusReport);
			AddSupportedItem(ProducerIdentity.MtuInternalMessage);
			AddSupportedItem(ProducerIdentity.MtuWcdmaMessageNInt);
			AddSupportedItem(ProducerIdentity.MtuGsmV2MessageNInt);
		}
	}
}
