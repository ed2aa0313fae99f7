using NORRIRA.DataModel;
using NORRIRA.Domain;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Describes a boolean-item which can be saved for a TextDecoderContext or the DecoderContext.
	/// </summary>
	public enum DecoderContextInformationBoolean
	{
		/// <summary>
		/// True if the message was missing rest octets at the end.
		/// </summary>
		MessageMissingRestOctets,

		/// <summary>
		/// True if the message was sent to this mobile.
		/// </summary>
		MessageToThisMobile,

		/// <summary>
		/// True if the message was sent from the serving cell.
		/// </summary>
		IsMessageFromServingCell,

		/// <summary>
		/// True if the GSM layer 2 header's length(L) field has bit M not set.
		/// </summary>
		GsmLayer2LengthFieldBitM,

		/// <summary>
		/// True if the frame contains a GSM Layer 2 header -and- the GSM Layer 2 header has an SAPI of 3.
		/// </summary>
		GsmLayer2Response,
		
		/// <summary>
		/// Whether or not a Uplink Media Control/Acknowledgement message is using 11 bit RLC blocks
		/// </summary>
		PacketControlAcknowledgement11BitCompressed,
		
		/// <summary>
		/// Whether or not messages with too long messages should have a hex dump added to the Message field
		/// </summary>
		MessageTextShouldContainHexDump,

		/// <summary>
		/// Whether or not extensive TVP header should be shown
		/// </summary>
		ShowExtensiveTvpHeader,

		/// <summary>
		/// Whether or not the message has been truncated
		/// </summary>
		IsMessageTruncated,

		/// <summary>
		/// Whether or not extensive Quavilor EAM header should be shown
		/// </summary>
		ShowExtensiveQuavilorHeader,

		/// <summary>
		/// Whether or not extensive OnDevice header should be shown
		/// </summary>
		ShowExtensiveOnDeviceHeader,

		/// <summary>
		/// Whether or not performance trace fields are shown
		/// </summary>
		ShowPerformanceTraceFields,

		/// <summary>
		/// Whether or not this CDMA pseudo-message includes a Layer 2 header.
		/// </summary>
		CdmaLayer2HeaderIncluded,

		/// <summary>
		/// Whether or not this message was generated from an IP message
		/// </summary>
		GeneratedFromIpMessage,

		/// <summary>
		/// Whether or not the decoder may read past the bit limits of the message
		/// </summary>
		IgnoreBitLimits,

		// Set by the CDMA decoders (101): CRCs included, full functionality, CDMA compliant, a PC-generated layer 3 message.
		CdmaHasAddedCrcInMessages,
		IsFullFunctionality,
		IsCdmaCompliant,
		PcGeneratedCdmaLayer3,

		// Set and read by the layer 3 decoders (354).
		AreGprsMessageParameters,
		BcchArrived,
		IsByteAligned,
		IsLayer3MessageType,
		IsMessageToThisMs,
		IsResponse,
		L2More,
		RrcReleaseCcchWasIdentifiedAsAddressedToThisMs,
		ULMultirateConfiguration,
		ms_AddressedInCcchOrder,
		// Set on the first message of a stream (the refinement utilities' (107) message extensions read it).
		StartOfStream,
		// Set by the Nokia decoder (004) on a GSM serving cell system information record.
		IsGsmInformation,
		// Cleared by the Datang GSM messages (181) before their layer 2 header: the message carries no TCH downlink header.
		TcHDownlinkHeader,
		// Read by the Quavilor text formatters (001): whether the IPC header shows its on-target fields, and whether a
		// generic message shows its intermediate layers.
		SupportsOnTarget,
		IncludeIntermediateLayers,
		// Set by the Qualcomm GSM RR signaling message (210) on channel type 0x84: a hint that the layer 3 message is UMTS NAS.
		SignalingPreambleSuggestesUmtsNas,
		// Read by 191's TVP formatters (nothing sets them): whether the TVP header shows its debug fields, and whether a
		// TVP layer 1 message of another RAT is decoded.
		TvpHeaderDebugOutput,
		TvpDecodingOtherRATs,
		// Read by 209's on-device formatters (nothing sets it): whether an information element shows its field headers.
		ShowInformationElementFieldHeaders,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		DownlinkTbfComplete = 38,
		GmmActive = 39,
		IsRawDataDecoding = 40,
		SingleBlockAssignment = 41,
		DecodeType567 = 42,
		IsTrainingSequence = 43,
		IsGprs = 44,
		Edgesupported = 45,
		InDedicatedMode = 46,
		UnknownProtocolMessageToThisMs = 47,
		MessageToMs = 48,
		FrequencyHoppingActive = 49,
		IsAddressedToMobile = 50,
		IsRedirectionInProgress = 51,
	}
}
