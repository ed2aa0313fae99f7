using System.ComponentModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary><para>AMR RATSCCH Report<br />
/// <br />
/// The UE does not support TOR functionality</para><para>  <br />
/// The UE supports the TOR functionality<br />
/// <br />
/// The UE supports SUB-CHANNEL-RENEGOTIATION</para><para> <br />
/// The UE does not support  <br />
/// SUB-CHANNEL-RENEGOTIATION<br />
/// <br />
/// The UE supports CHANNEL-MODE-MODIFY</para><para>  <br />
/// The UE does not support  <br />
/// CHANNEL-MODE-MODIFY<br />
/// <br />
/// Sufficient radio connection  <br />
/// stability<br />
///  <br />
/// Insufficient radio connection  <br />
/// stability. WB AMR codecs <br />
/// should not be used for speech.<br />
///  <br />
/// No information about radio link  <br />
/// connection. WB AMR codecs  <br />
/// should not be used for speech.<br />
///  <br />
/// RataCchAmrVersion<br />
/// <br />
/// 3GPP TS 44.055 release 4<br />
/// <br />
/// No TFO support</para><para> <br />
/// TFO negotiation up to AMR-NB <br />
/// support</para><para>  <br />
/// TFO negotiation up to AMR-NB  <br />
/// and AMR-WB support</para><para>  <br />
/// TFO negotiation up to EVRC <br />
/// support.<br />
///  <br />
/// dynamicSubFlows<br />
/// <br />
/// Sets the dynamic sub flows in  <br />
/// the uplink to high quality flow</para><para>  <br />
/// Sets the dynamic sub flows in  <br />
/// the uplink to low sub flow</para><para>  <br />
/// Sets the dynamic sub flows in  <br />
/// the uplink to zero sub flow</para><para>  <br />
/// Sets the dynamic sub flows in  <br />
/// the downlink to high quality  <br />
/// flow<br />
///  <br />
/// Sets the dynamic sub flows in  <br />
/// the downlink to low sub flow</para><para> <br />
/// Sets the dynamic sub flows in  <br />
/// the downlink to zero sub flow <br />
/// <br />
/// No support for AMR-WB  <br />
/// Control Mode 3<br />
///  <br />
/// Support of AMR-WB Control  <br />
/// Mode 3</para></summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable, DisplayName(@"AMR RATSCCH Report"), MessageAttribute(MessageIdentity.TUP_AMR_RATSCCH_REPORT), ParentMessageAttribute(345, typeof(TupMessage))]
	public class TupRatscchReport: TupMessage
	{
		private byte m_spare;
		private IeRatscch_ACK_OK m_ack_ok;
		private IeRatscch_ACK_ERR m_ack_err;
		private IeRatscch_ACK_UNK m_ack_unk;
		private IeRatscch_CMI_PHASE_REQ m_cmi_phase_req;
		private IeRatscch_AMR_CONFIG_REQ m_amr_config_req;
		private IeRatscch_THRESH_REQ m_thresh_req;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupRatscchReport));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupRatscchReport(identity, data);
		}
		
		protected TupRatscchReport(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public byte spare {
			get
			{
				return this.m_spare;
			}
			internal set
			{
				this.m_spare = value;
			}
		}

		///<summary><para>This message is Optional</para></summary>
		public IeRatscch_ACK_OK Optionalack_ok {
			get
			{
				return this.m_ack_ok;
			}
			internal set
			{
				this.m_ack_ok = value;
			}
		}

		///<summary><para>This message is Optional</para></summary>
		public IeRatscch_ACK_ERR Optionalack_err {
			get
			{
				return this.m_ack_err;
			}
			internal set
			{
				this.m_ack_err = value;
			}
		}

		///<summary><para>This message is Optional</para></summary>
		public IeRatscch_ACK_UNK Optionalack_unk {
			get
			{
				return this.m_ack_unk;
			}
			internal set
			{
				this.m_ack_unk = value;
			}
		}

		///<summary><para>This message is Optional</para></summary>
		public IeRatscch_CMI_PHASE_REQ Optionalcmi_phase_req {
			get
			{
				return this.m_cmi_phase_req;
			}
			internal set
			{
				this.m_cmi_phase_req = value;
			}
		}

		///<summary><para>This message is Optional</para></summary>
		public IeRatscch_AMR_CONFIG_REQ Optionalamr_config_req {
			get
			{
				return this.m_amr_config_req;
			}
			internal set
			{
				this.m_amr_config_req = value;
			}
		}

		///<summary><para>This message is Optional</para></summary>
		public IeRatscch_THRESH_REQ Optionalthresh_req {
			get
			{
				return this.m_thresh_req;
			}
			internal set
			{
				this.m_thresh_req = value;
			}
		}

		///<summary><para>Decodes the frame into information elements</para></summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			//spare
			this.spare = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);			
			cursor.PushBitLimit(35);
			try {
				bool done = false;
				// Group Optional
				while (!done) {
					if ((this.Optionalack_ok == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 35, 1))) {
						NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_OK ie_Optionalack_ok = new NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_OK();
						ie_Optionalack_ok.Decode(frame, cursor, context);
						this.Optionalack_ok = ie_Optionalack_ok;
					}
					else if ((this.Optionalack_err == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 35, 2))) {
						NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_ERR ie_Optionalack_err = new NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_ERR();
						ie_Optionalack_err.Decode(frame, cursor, context);
						this.Optionalack_err = ie_Optionalack_err;
					}
					else if ((this.Optionalack_unk == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 35, 3))) {
						NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_UNK ie_Optionalack_unk = new NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_UNK();
						ie_Optionalack_unk.Decode(frame, cursor, context);
						this.Optionalack_unk = ie_Optionalack_unk;
					}
					else if ((this.Optionalcmi_phase_req == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 34, 2))) {
						NORRIRA.Decoder.Messages.Tup.IeRatscch_CMI_PHASE_REQ ie_Optionalcmi_phase_req = new NORRIRA.Decoder.Messages.Tup.IeRatscch_CMI_PHASE_REQ();
						ie_Optionalcmi_phase_req.Decode(frame, cursor, context);
						this.Optionalcmi_phase_req = ie_Optionalcmi_phase_req;
					}
					else if ((this.Optionalamr_config_req == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 1))) {
						NORRIRA.Decoder.Messages.Tup.IeRatscch_AMR_CONFIG_REQ ie_Optionalamr_config_req = new NORRIRA.Decoder.Messages.Tup.IeRatscch_AMR_CONFIG_REQ();
						ie_Optionalamr_config_req.Decode(frame, cursor, context);
						this.Optionalamr_config_req = ie_Optionalamr_config_req;
					}
					else if ((this.Optionalthresh_req == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 5, 1))) {
						NORRIRA.Decoder.Messages.Tup.IeRatscch_THRESH_REQ ie_Optionalthresh_req = new NORRIRA.Decoder.Messages.Tup.IeRatscch_THRESH_REQ();
						ie_Optionalthresh_req.Decode(frame, cursor, context);
						this.Optionalthresh_req = ie_Optionalthresh_req;
					}
					else {
						done = true;
					}
				}
				
			} finally {
				cursor.PopBitLimit();
			}
		}
	}
}
