using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// NET_GSM_SPEECH_CODEC_CAPABILITY_SET_RSP
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[ParentMessage(new byte[] {0x08, 0x87}, typeof(GsmIframe))]
	[Message((MessageIdentity)(41613))]
	[DisplayName("NET_GSM_SPEECH_CODEC_CAPABILITY_SET_RSP")]
	public class NetGsmSpeechCodecCapabilitySetRsp : GsmIframe
	{
		#region Class Members
		private NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult m_result;
		#endregion

		#region Message Identification
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSpeechCodecCapabilitySetRsp));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetGsmSpeechCodecCapabilitySetRsp(identity, data);
		}

		#endregion
		#region Constructors And Destructor

		protected NetGsmSpeechCodecCapabilitySetRsp(MessageIdentity identity, Frame data) : base(identity, data)
		{
			//Reserved
		}

		#endregion
		#region Internal Members

		/// <summary>
		/// Result
		/// </summary>
		[DisplayName("Result")]
		public NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult result
		{
			get
			{
				return m_result;
			}
			// lint-- e715
			internal set
			{
				m_result = value;
			}
		}
		#endregion


		#region IDecoderDelegate Implementation

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			/// <summary>
			/// Decodes the GSMIframe object
			/// </summary>
			base.DecodeMessage(frame, cursor, context);

			NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult Field1 = new global::NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult();
			Field1.Decode(frame, cursor, context);

			result = Field1;
		}
		#endregion
	} //end of class NetGsmSpeechCodecCapabilitySetRsp
} 
