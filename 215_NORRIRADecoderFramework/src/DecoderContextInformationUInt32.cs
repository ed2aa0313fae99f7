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

		// The channel code (0 to 511) 144's Rendalor WCDMA demodulation response sets.
		DlArfcn,

		// The uplink UARFCN that 198's Pelrebex WCDMA BCH message stores from its footer.
		UarfcnUp,

		// Set by the Qualcomm messages (210): a GSM neighbour's SCH ARFCN and reduced frame number, and an IMS message's
		// response code and message id.
		QualcommArfcn,
		Rfn,
		QualcommImsMessageResponseCode,
		QualcommImsMessageMessageId,
		// Set by 191's TVP TPC info formatter (the first slot of its TPC per cell), read by its TPC IEs under the other two
		// names (guess: one value); and the vendor of a TVP message, read by 191's TvpMessage (nothing sets it).
		SlotNumberTvpTpcInfo,
		VendorId,
		BI_TpvSpreadingFactor = SlotNumberTvpTpcInfo,
		TxPwrSlotNumberPerFrame = SlotNumberTvpTpcInfo,

		// The shared transformations' (348) names for the UMTS carrier and scrambling code the decoders set above.
		UmtsUarfcn = UarfcnDl,
		UmtsPrimaryScramblingCode = WcdmaScramblingCode,
		// 198's Pelrebex WCDMA BCH message's name for the scrambling code.
		PrimaryScramblingCode = WcdmaScramblingCode,
		// The name 144's Rendalor responses and 311's composers give the downlink UARFCN.
		Uarfcn = UarfcnDl,
		// The BraneNia decoder's (020) names for what its TVP messages set for the relayed layer 3 decoders.
		ServiceProviderOperation = Layer3Operation,
		FrameNumber = GsmFrameNumber,
		DownlinkSignalingCounter = CurrentDownlinkSignalingCounter,
		DownlinkSignalingCounterMax = MaxDownlinkSignalingCounter,
		Arfcn = MessageChannelNumber,
		FullArfcn = MessageChannelNumberWithBand,
		EarfcnDl = MessageEarfcn,
		CellId = MessagePhysicalCellIdentity,
		UmtsLayer3UarfcnDl = UarfcnDl,
		TvpWcdmaUniqueCarrierIdentifier = UarfcnDl,
		TvpWcdmaPhysicalLayerCellId = WcdmaScramblingCode,
		// The data decoder's (038) names for what its IP sniffer messages set: the TCP sequence number, the UDP ports and
		// length, and the IPv6 header that ends the extension header chain.
		TCPSequenceNumber = TcpSequenceNumber,
		SrcPort = SourcePort,
		DestPort = DestinationPort,
		Length = PayloadLength,
		LastNextHeader = IpNextHeader,
		// The Nokia decoder's (004) names: the layer 2 length of a GSM block, the frame number a block was sent in (or an
		// RR random access or EPRACH starting time's), the carrier of a GSM or UMTS block, the neighbour carrier of a
		// GSM system information, and the starting frame of a GSM MAC assignment.
		Layer2MessageLength = L2Length,
		PacketLength = L2Length,
		PsvtSacchL2HeaderSize = Layer2HeaderLength,
		ImplicitFrameNumber = GsmFrameNumber,
		NokiaV3_GSM_Starting_Frame_Index = GsmFrameNumber,
		SccpcFrameNumber = ChannelRequestFrameNumber,
		FrequencyChannelNumber = MessageChannelNumber,
		UarfcnNumber = MessageUarfcn,
		UmtsGsmLayer3CellCarrier = GsmCarrierFrequency,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		CaptureIndexOfConcatenatedIaMsg = 47,
		BCCH_ARFCN = BcchArfcn,
		BSIC = 48,
		FrameNumberForRr = 49,
		CS_AC1_AssociatedWithBlock = 50,
		RadioCarrierId = 51,
		RfDlUarfcn = 52,
		ScramblingCode = 53,
		UtranDlUarfcn = 54,
		PrimarySCramblingCode = PrimaryScramblingCode,
		DSCCurrent = 55,
		DSCMax = 56,
		EpsDownlinkEarfcn = 57,
		EpsPhysicalCellIdentity = 58,
		PhysicalCellId = 59,
		RA_2to1_FrameNumber = 60,
		ChannelSelection = 61,
		ColDlUarfcn = 62,
		Idx = 63,
		AirInterfaceGsmUarfcn = 64,
		AirInterfaceGsmBsic = 65,
		SelectedPlmnUarfcn = 66,
		SelectedPlmnScramblingCode = 67,
		PhysicalCellIdentity = 68,
		CpichPrimScramblingCode = 69,
		AddressedChannelDescription = 70,
		Frequency = 71,
		WcdmaL1Uarfcn = 72,
		WcdmaL1Cpich = 73,
		// Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
		OriginalARFCN = 74,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		LogCode = 75,
		NrtPriority = 76,
		// Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
		AmrSpeechCodec = 77,
		UdpPacketLength = 78,
		RTP_SourcePort = 79,
		RTP_DestinationPort = 80,
		RTP_PayloadLenght = 81,
	}
}
