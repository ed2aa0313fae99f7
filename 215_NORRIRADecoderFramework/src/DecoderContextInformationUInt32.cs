namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Describes an uint32 item which can be saved for a TextDecoderContext or the DecoderContext.
	/// </summary>
	public enum DecoderContextInformationUInt32
	{
		/// <summary>
		/// Last known channel number.
		/// </summary>
		MessageChannelNumber,

		/// <summary>
		/// Last known Base Station Identity Code value.
		/// </summary>
		MessageBsic,

		/// <summary>
		/// Trace Data length.
		/// </summary>
		TraceDataLength,

		/// <summary>
		/// Last known scrambling code.
		/// </summary>
		MessageScramblingCode,

		/// <summary>
		/// The GSM frame number
		/// </summary>
		GsmFrameNumber,

		/// <summary>
		/// The current downlink signaling counter.
		/// </summary>
		CurrentDownlinkSignalingCounter,

		/// <summary>
		/// The maximum downlink signaling counter.
		/// </summary>
		MaxDownlinkSignalingCounter,
		
		/// <summary>
		/// The last known 'dedicated mode or TBF' index.
		/// <seealso cref="LayerThreeInformation.MessageToThisMobileIndex"/>
		/// </summary>
		MessageToThisMobileIndex,

		/// <summary>
		/// GSM Layer 2 Pseudo length field.
		/// </summary>
		GsmLayer2PseudoLength,
		
		/// <summary>
		/// Start slot number of the EGPRS Control Block
		/// </summary>
		StartSlotNumber,

		/// <summary>
		/// Radio Bearer Identity Number of EPS messages
		/// </summary>
		RadioBearerIdentity,

		/// <summary>
		/// Last known Uplink and Downlink absolute RF channel number
		/// </summary>
		MessageUarfcn,
        
        /// <summary>
        /// Last known Uplink and Downlink absolute RF channel number
        /// </summary>
        MessageChannelNumberWithBand,
        
        /// <summary>
		/// Last known Uplink and Downlink absolute RF channel number
		/// </summary>
		MessageEarfcn,

		/// <summary>
		/// Physical cell identity
		/// </summary>
		MessagePhysicalCellIdentity,

		/// <summary>
		/// Frame offset of the SCH.
		/// </summary>
		SchFrameOffset,

		/// <summary>
		/// Slot number of TS0.
		/// </summary>
		SchTs0Offset,

		/// <summary>
		/// Message frame number of an channel request-message.
		/// </summary>
		ChannelRequestFrameNumber,

		/// <summary>
		/// Last known operation Information.
		/// </summary>
		Layer3Operation,

		/// <summary>
		/// IP Next Header
		/// </summary>
		IpNextHeader,
		
		/// <summary>
		/// Source port number of the IP packet.
		/// </summary>
		SourcePort,

		/// <summary>
		/// Destination port number of the IP packet.
		/// </summary>
		DestinationPort,

		/// <summary>
		/// Payload length of a UDP/TCP message.
		/// </summary>
		PayloadLength,

		/// <summary>
		/// Real packet size for messages where GSMTAP limits the length (and not the size of the device-based header)
		/// </summary>
		RealPacketSize,

		/// <summary>
		/// Message ID for NORRIRA devices that sends separate type byte in the header
		/// </summary>
		VendorHeaderMessageId,

		/// <summary>
		/// SIP response code.
		/// </summary>
		SipResponseCode,

		/// <summary>
		/// AMR codecvalue (bit 30/31)
		/// </summary>
		AmrCodecValue,

		/// <summary>
		/// TCP Sequence Number
		/// </summary>
		TcpSequenceNumber,

		/// <summary>
		/// RTP payload type
		/// </summary>
		MediaType,

		// Set and read by the layer 3 decoders (354).
		GsmCarrierBsic,
		GsmCarrierFrequency,
		L2Length,
		Layer2HeaderLength,
		UarfcnDl,
		WcdmaScramblingCode,

		// Set by 051's Pritatro reports (GSM paging signaling counter, and the carrier of a GSM system information).
		Index,
		BccOfBcchCarrier,
		NccOfBcchCarrier,

		// The BCCH carrier the refinement utilities' (107) message extensions read from a message's context.
		BcchArfcn,

		// The shared transformations' (348) names for the UMTS carrier and scrambling code the decoders set above.
		UmtsUarfcn = UarfcnDl,
		UmtsPrimaryScramblingCode = WcdmaScramblingCode,
	}
}
