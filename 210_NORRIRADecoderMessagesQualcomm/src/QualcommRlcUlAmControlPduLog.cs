#pragma warning disable 109, 114, 219, 429, 168, 162

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	//#pragma tag RLC_UL_AM_PDU_CTRL_LOG_LOG_PACKET "LOG_WCDMA_UL_AM_RLC_CONTROL_PDU_QXDM_C", "UlRlcAmPduLogChan", "UL_RlcAmPduLog_Message", "SharedRlcAmPduLogVar"
	[System.Serializable]
	[ParentMessageAttribute(16709, typeof(QualcommWcdmaLogrecordMessage))]
	[System.ComponentModel.DisplayName("RLC UL AM Control PDU Log")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16709)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class QualcommRlcUlAmControlPduLog : QualcommWcdmaLogrecordMessage
	{
		private IeUlRlcAmPduControl_LogicChannel m_ulRlcAmPduLogChan;
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcUlAmControlPduLog));



		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRlcUlAmControlPduLog(identity, data);
		}

		protected QualcommRlcUlAmControlPduLog(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Uplink RLC AM control PDU msg
		/// </summary>
		public IeUlRlcAmPduControl_LogicChannel UlRlcAmPduLogChan
		{
			get
			{
				return this.m_ulRlcAmPduLogChan;
			}
		  internal set
			{
				this.m_ulRlcAmPduLogChan = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			//#pragma encoding MESSAGE RLC_UL_AM_PDU_CTRL_LOG_LOG_PACKET "LOG_WCDMA_UL_AM_RLC_CONTROL_PDU_QXDM_C", "UlRlcAmPduLogChan", "UL_RlcAmPduLog_Message"
			base.DecodeMessage(frame, cursor, context);
			IeUlRlcAmPduControl_LogicChannel UlRlcAmPduLogChan = new IeUlRlcAmPduControl_LogicChannel();
			UlRlcAmPduLogChan.Decode(frame, cursor, context);
			this.UlRlcAmPduLogChan = UlRlcAmPduLogChan;
		}
	}
}
