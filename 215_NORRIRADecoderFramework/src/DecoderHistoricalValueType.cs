using System;
using NORRIRA.Domain;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Describes historical values which can be saved for the Decoder itself.
	/// </summary>
	public enum DecoderHistoricalValueType
	{
		/// <summary>
		/// If this message is a continued message. Default value is false.
		/// </summary>
		IsContinuedMessage,

		/// <summary>
		/// Saved last known layer 3 protocol discriminator.
		/// </summary>
		SavedLayer3ProtocolDiscriminator,

		/// <summary>
		/// Saved last known layer 3 message type.
		/// </summary>
		SavedLayer3MessageType,
        
		/// <summary>
		/// If this mobile is a Pritatro which does not give us target SIR before measuring it. Default value is false.
		/// </summary>
		IsPritatroTargetSirBeforeMeasured,

		/// <summary>
		/// If the Nokia compact format is used instead of the old Nokia capability format. Default value is false.
		/// </summary>
		IsNokiaCompactFormat,
        
		/// <summary>
		/// Which protocol revision is used. Default is <see cref="ProtocolRevisionType.Uses1999Revision"/>.
		/// </summary>
		ProtocolRevisionInUse,

		/// <summary>
		/// Current band class
		/// </summary>
		BandClass,
		
		/// <summary>
		/// Whether or not this device's protocol stack supports GSM 1800.
		/// </summary>
		IsGsm1800Supported,

		/// <summary>
		/// Whether or not this device's protocol stack supports GSM 1900.
		/// </summary>
		IsGsm1900Supported,

		/// <summary>
		/// For Qualcomm devices, whether or not the TUP messages are being generated from the device itself.
		/// </summary>
		QualcommGeneratedTupLayer3,
		
		/// <summary>
		/// For Pritatro devices, whether or not the RRC cell is included in Cell Search Event messages.
		/// </summary>
		MtrCellTranslation,
		
		/// <summary>
		/// LTE uplink bandwidth indicated in System Information Block Type 2
		/// </summary>
		EpsUlBandwidth, 
		
		/// <summary>
		/// LTE downlink bandwidth indicated in System Information Block Type 2
		/// </summary>
		EpsDlBandwidth,

		/// <summary>
		/// TD-LTE TDD Configuration DL/UL Ratio indicated in System Information Block Type 1
		/// </summary>
		EpsDivisionDuplexConfiguration,

		/// <summary>
		/// LTE Number of Antenna Ports AT eNodeB indicated in Master Information Block DL-Bandwidth
		/// </summary>
		EpsNumberOfAntennaPortsAteNodeB,

		/// <summary>
		/// Whether or not the last pseudo message indicates that 64 QAM is enabled
		/// </summary>
		Qam64EnabledSequenceNumber,

		/// <summary>
		/// Whether or not this device's protocol stack supports EvDO EP/RL.
		/// </summary>
		IsViaCpEprlSupported,

		/// <summary>
		/// Whether the Pritatro phone's protocol release reports the downlink inner loop power control's target SIR (read by 051).
		/// </summary>
		PritatroSpecReleaseId,

		/// <summary>
		/// Whether the VIA phone's search results report its system and antenna (factory test mode; read by 322). Default value is false.
		/// </summary>
		HasFtmMode,

		// The LTE duplex mode as the BraneNia (020) DCI format decoders read it, each with its own numbering (nothing in
		// this tree sets them): DuplexMethod 1 = FDD (format 0 and 1), ConfDupATddNeedTheModulationandCodingSchemes
		// 1 = FDD, 2 = TDD (formats 1B, 1D), type2FDDorTDDIndicator 1 = TDD (format 2), PdcchInformation_SystemType
		// 1 = FDD (formats 1A, 2A).
		DuplexMethod,
		ConfDupATddNeedTheModulationandCodingSchemes,
		type2FDDorTDDIndicator,
		PdcchInformation_SystemType,

		/// <summary>
		/// Set to 1 when an LTE cell information with serving cell information was decoded (260's filter).
		/// </summary>
		LTECommonChannelsAvailable,

		/// <summary>
		/// The CDMA physical channel type a Qualcomm enhanced access probe (210) reads its TX power by (nothing in this
		/// tree sets it; the probe then takes 0).
		/// </summary>
		Physical_Channel_Type,

		/// <summary>
		/// Last known element of the enum.
		/// </summary>
		LastValue,

		// Other names the code uses. 020's DCI formats read the downlink bandwidth code (0 = 6 RBs .. 5 = 100 RBs) and
		// the number of antenna ports under these names, and 260's filter sets them under the LTE names; the 64 QAM
		// sequence number likewise (020's HS-SCCH data reads, 260 sets).
		DownlinkBandwidth = EpsDlBandwidth,
		NumberOfDownlinkResourceBlocks = EpsDlBandwidth,
		PdcchInformation_SystemInformation = EpsDlBandwidth,
		type1A_RA_PDSCH = EpsDlBandwidth,
		type1B_RA_RPDCCHSmall = EpsDlBandwidth,
		LTEDownlinkBandwidth = EpsDlBandwidth,
		LTEUplinkBandwidth = EpsUlBandwidth,
		NumberOfTxAntennaPorts = EpsNumberOfAntennaPortsAteNodeB,
		type2_2AntennaPorts_tmSpecific = EpsNumberOfAntennaPortsAteNodeB,
		PdcchInformation_PdschInformation = EpsNumberOfAntennaPortsAteNodeB,
		TransmissionModeOfLte = EpsNumberOfAntennaPortsAteNodeB,
		Qam64EnabledSeqNbr = Qam64EnabledSequenceNumber,
		UE64QAMDemodulationField = Qam64EnabledSequenceNumber,
		// The VIA transformation's (268) names for the EPRL support and protocol revision it records for the VIA decoders.
		EprlSupported = IsViaCpEprlSupported,
		ProtocolRevision = ProtocolRevisionInUse,
		// 082's sparse AGC formatter reads the band class under this name.
		BandClassT = BandClass,
		// Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
		TransportBlockSize = 26,
		TvpHsScchDataSequence = 27,
		HspaSequenceNrWhenFirstActiveSetHsScchDecoded = 28,
	}
}
