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
		/// Last known element of the enum.
		/// </summary>
		LastValue
	}
}
