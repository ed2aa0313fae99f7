using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	///Decodes the GSM Enhanced Layer 1 Message Metrics
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.Serializable, global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommGsmLayer1EnhancedMessageMetrics), global::System.ComponentModel.DisplayName("GSM Layer 1 Enhanced Message Metrics"), global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(20601,typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLogrecordMessage))]
	public class @QualcommGsmLayer1EnhancedMessageMetrics : @QualcommGsmLogrecordMessage
	{
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1EnhancedMessageMetrics));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
			return new @QualcommGsmLayer1EnhancedMessageMetrics(identity, data);
        }
        protected @QualcommGsmLayer1EnhancedMessageMetrics(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
		
		/// <summary>
		///FN represents the Frame Number .. Get Current Frame Number to calculate Qual and RXLEV. 
		/// </summary>
		public uint FN
		{
			get { return m_fn; }
			internal set { m_fn = value; }
		}
		
		/// <summary>
		///BCCH Carrier Number . 
		/// </summary>
		public byte CHANNEL
		{
			get { return m_channel; }
			internal set { m_channel = value; }
		}
		
		/// <summary>
		///Hard BER. 
		/// </summary>
		public ushort DSP_RX_QUAL_HARD
		{
			get { return m_dspRxQualHard; }
			internal set { m_dspRxQualHard = value; }
		}
		
		/// <summary>
		///Message Status Field defines the status of scheduling of the log messages. 
		/// </summary>
		public byte MSG_STATUS
		{
			get { return m_msgStatus; }
			internal set { m_msgStatus = value; }
		}
		
		/// <summary>
		///Length of Layer 1 messages. 
		/// </summary>
		public ushort MSG_LEN
		{
			get { return m_msgLen; }
			internal set { m_msgLen = value; }
		}
		
		/// <summary>
		///Soft BER value. 
		/// </summary>
		public ushort DSP_RX_QUAL_SOFT
		{
			get { return m_dspRxQualSoft; }
			internal set { m_dspRxQualSoft = value; }
		}
		
		/// <summary>
		///Indicates the codec mode: 
		/// • 0 = FR 
		/// • 1 = HR 
		/// • 2 = EFR 
		/// • 3 = AMR-FR 
		/// • 4 = AMR-HR 
		/// • 5 = invalid value 
		/// • 6 = No speech. 
		/// </summary>
		public byte CODEC_MODE
		{
			get { return m_codecMode; }
			internal set { m_codecMode = value; }
		}
		
		/// <summary>
		///AMR codec status information. bit 10 throgh 15 : spare bits 
		/// bit 8 and bit 9 : Reserved bits 
		/// bit 7 : TFO Bit 
		///		0 = AMR Code in Normal Speech 
		///		1 = AMR Speech Status Bit in Tandem Free Operation 
		/// bit 6 : Maintained for HR AMR 
		///	bit 5 : ACS bit Changed for HR AMR 
		/// bit 4 : ACS Bit Value Received Over the Air 
		/// bit 3 : AMR Speech Code Transmission for UL HR 
		/// bit 2 : Mode Bit in AMR Speech Code Needs to be Changed for UL HR 
		/// bit 1 two bit value : CMR_UL[5] -> CMR value from UL SID_UPDATE/SPEECH FRAMES 
		/// and is a Bitmask of AMR Control Command Codes 
		/// Are the modes supported by the UE at the moment of the content of ic_mode_request ( Type 
		///  Structure CSM_CODEC_MODE_TYPE ) . This is known as the active codec set. The 
		/// ic_mode_request stores the CODEC mode value bitmask if the network instructs the UE to 
		/// change the mode. The ic_mode_request in the structure stores the mode requested by the UE 
		/// for the DL speech . The network uses the active codec set to select the appropriate mode and 
		/// to send a mode change request to its AMR encoder and valid bitrates are represented by 
		/// numbers in the range 0-2 as they are for the AMR-HR codec. 
		/// The network instructs the UE decoder by the CMR_DL to change the DL AMR bit rate. The 
		/// UE can indicate that the DL needs to be changed within three consecutive speech frames, 
		/// which is reported in the variable sd . The sd value of four requests the minimum DL bit rate . 
		/// The UE in response can change the UL bit rate (ie UE AMR encoding bit rate) or the UE can 
		/// request that the DL bit rate is changed . The UE generates a measurement report depending 
		/// on the abs_amr_speech ( amr mode change request from the user interface by the user ) 
		/// AMR_CMR - DL 
		/// bits[13:12] 
		/// Requested DL Codec Mode 
		///  0x0 
		/// 4.75K Full Rate Codec/1.75k Half Rate Codec 
		/// 0x1 5.15K Full Rate Codec/ 2.15K Half Rate Codec 
		/// 0x2 5.90K Full Rate Codec/2.55k Half Rate Codec 
		/// 0x3 6.70K Full Rate Codec/ 2.95K Half Rate Codec 
		/// 0x4 7.40K Full Rate Codec/3.15K Half Rate Codec 
		/// 0x5 7.95K Full Rate Codec/4.75K Full Rate(=0)/5.15K Half Rate Codec (= 1) 
		/// 0x6 10.2K Full Rate Codec; Valid only if DL = AMR-FR 
		/// 0x7 12.2K Full Rate Codec; D Valid only if DL = AMR-FR 
		/// AMR_CMR - UL 
		/// bits[11:10] 
		/// Requested UL Codec Mode 
		/// 0x0 4.75K Full Rate Codec/1.75k Half 
		/// Rate Codec 
		/// 0x1 5.15K Full Rate Codec/ 2.15K 
		/// Half Rate Codec 
		/// 0x2 5.90K Full Rate Codec/2.55k Half 
		/// Rate Codec 
		/// 0x3 6.70K Full Rate Codec/ 2.95K 
		/// Half Rate Codec 
		/// 0x4 7.40K Full Rate Codec/3.15K 
		/// Half Rate Codec 
		/// 0x5 7.95K Full Rate Codec/4.75K Full 
		/// Rate(=0)/5.15K Half Rate Codec (= 1) 
		/// 0x6 10.2K Full Rate Codec; Valid only 
		/// if DL = AMR-FR 
		/// 0x7 12.2K Full Rate Codec; Valid only 
		/// if DL = AMR-FR 
		/// AMR_DL_QUAL 
		/// bits[1:0] 
		///DL AMR Quality 
		/// 00 Undefined Link Quality on DL 
		/// 01 Bad Link Quality in DL Direction 
		/// 10 Good Link Quality DL Direction 
		/// 11 Reserved Link Quality Bits 
		/// bits[9:8] 
		/// UL AMR Quality 
		/// 00 Undefined Link quality in UL 
		/// direction 
		/// 01 Bad Link Quality in UL direction 
		/// 10 Good Link Quality in UL direction 
		/// 11 Reserved Link Quality Bits 
		/// bits[7:6] 
		/// CMI Mismatches 
		/// 0x0 No Mismatch 
		/// 0x1 CMI Mismatch in UL Direction (Has not been 
		/// set by software as of yet) 
		/// 0x2 CMI Mismatch in Dl Direction 
		/// 0x3 CMI Mismatch in UL and DL Directions 
		/// (Has not been set by software as of yet). 
		/// AMR Statistics 
		/// bit 0 --> .amr_dl_stats.good_amr_frames --> this is INCREMENT only. WE NEED to keep 
		/// track of the previously stored value. We just need to Increment when we have this set to 1. 
		/// bit 1 --> .amr_dl_stats.dl_amr_cmr_mismatch--> this is INCREMENT only. just need to 
		/// Increment when have a DL mismatch. 
		/// bit2--> .amr_dl_stats.speech_bad_sync--> this is INCREMENT only. WE NEED to keep track of 
		/// the previously stored value. We just need to Increment when we have this set to 1. 
		/// bit3--> .amr_dl_stats.invalid_codec_received--> this is INCREMENT only. WE NEED to keep 
		/// track of the previously stored value. We just need to Increment when we have this set to 1. 
		/// bit4--> .amr_dl_stats.speech_bad_crc--> this is INCREMENT only. WE NEED to keep track of 
		/// the previously stored value. We just need to Increment when we have this set to 1. 
		/// bit5--> .amr_dl_stats.invalid_sid_Received--> this is INCREMENT only. WE NEED to keep 
		/// track of the previously stored value. We just need to Increment when we have this set to 1. 
		/// bit6 --> .amr_dl_stats.comfort_noise--> this is INCREMENT only. WE NEED to keep track of 
		/// the previously stored value. We just need to Increment when we have this set to 1. 
		/// bit7 --> .amr_dl_stats.comfort_noise_sid_received--> this is INCREMENT only. WE NEED to 
		/// keep track of the previously stored value. We just need to Increment when we have this set to 
		/// 1. 
		/// bit8 --> .amr_dl_stats.no_data--> this is INCREMENT only. WE NEED to keep track of the 
		/// previously stored value. We just need to Increment when we have this set to 1. 
		/// bit9, bit10,bit11 --> not used 
		/// bit12 --> .amr_dl_stats.good_amr_frame_dl_supplementary_field_stolen--> this is 
		/// INCREMENT only. WE NEED to keep track of the previously stored value. We just need to 
		/// Increment when we have this set to 1. 
		/// bit13 --> .amr_dl_stats.dl_speech_bad_sync_supplementary_field_stolen--> this is 
		/// INCREMENT only. WE NEED to keep track of the previously stored value. We just need to 
		/// Increment when we have this set to 1. 
		/// bit14 --> .amr_dl_stats.invalid_codec_received_supplementary_field_stolen--> this is 
		/// INCREMENT only. WE NEED to keep track of the previously stored value. We just need to 
		/// Increment when we have this set to 1. 
		/// bit15 --> .amr_dl_stats.dl_speech_bad_crc_supplementary_field_stolen--> this is 
		/// INCREMENT only. WE NEED to keep track of the previously stored value. We just need to 
		/// Increment when we have this set to 1. 
		/// </summary>
		public ushort AMR_STATUS
		{
			get { return m_amrStatus; }
			internal set { m_amrStatus = value; }
		}
		
		/// <summary>
		///Normalized C/I. 
		/// </summary>
		public byte NORM_C_OVER_I
		{
			get { return m_normCOverI; }
			internal set { m_normCOverI = value; }
		}
		
		/// <summary>
		///DL ACS for AMR Only. (Provided by FW ONLY) 
		/// </summary>
		public byte DL_ACS
		{
			get { return m_dlAcs; }
			internal set { m_dlAcs = value; }
		}
		
		/// <summary>
		///UL ACS for AMR Only. (Provided by FW ONLY) 
		/// </summary>
		public byte UL_ACS
		{
			get { return m_ulAcs; }
			internal set { m_ulAcs = value; }
		}
		private uint m_fn;
		private byte m_channel;
		private ushort m_dspRxQualHard;
		private byte m_msgStatus;
		private ushort m_msgLen;
		private ushort m_dspRxQualSoft;
		private byte m_codecMode;
		private ushort m_amrStatus;
		private byte m_normCOverI;
		private byte m_dlAcs;
		private byte m_ulAcs;
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			FN = frame.Data.ToUInt32LittleEndian(cursor);
			CHANNEL = frame.Data.ToByteBigEndian(cursor);
			DSP_RX_QUAL_HARD = frame.Data.ToUInt16LittleEndian(cursor);
			MSG_STATUS = frame.Data.ToByteBigEndian(cursor);
			MSG_LEN = frame.Data.ToUInt16LittleEndian(cursor);
			DSP_RX_QUAL_SOFT = frame.Data.ToUInt16LittleEndian(cursor);
			CODEC_MODE = frame.Data.ToByteBigEndian(cursor);
			AMR_STATUS = frame.Data.ToUInt16LittleEndian(cursor);
			NORM_C_OVER_I = frame.Data.ToByteBigEndian(cursor);
			DL_ACS = frame.Data.ToByteBigEndian(cursor);
			UL_ACS = frame.Data.ToByteBigEndian(cursor);
		}
	}
}
