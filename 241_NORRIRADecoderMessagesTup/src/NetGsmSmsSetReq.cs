using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Tup
{
	#region NET_GSM_SMS_SET_REQ

	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message(IdentityRepository.MessageIdentity.NetGsmSmsSetReqMessageIdentity)] 	
	[DisplayName("NET_GSM_SMS_SET_REQ")]
	[ParentMessage(new byte[] {0x08, 0x0C}, typeof(GsmIframe))]
	public class NetGsmSmsSetReq : GsmIframe
	{
		#region Protected Methods

		// Identify Message
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return (DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSmsSetReq)));
		}
		//Create Message.
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NetGsmSmsSetReq(identity, data);
		}

		protected NetGsmSmsSetReq(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Public Properties

		public ReadOnlyCollection<byte> SMSSetReq
		{
			get
			{
				if (m_sMSSetReq == null)
				{
					m_sMSSetReq = new List<byte>().AsReadOnly();
				}

				return m_sMSSetReq;
			}
			internal set
			{
				m_sMSSetReq = value;
			}
		}

		#endregion

		#region IMessage Overrides
		// Decode message from a cursor and associate it with the frame.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var smssetreq = new List<byte>(5);

			for (int i = 0; i < 5 && cursor.BitsLeft >= 1; i++)
			{
				smssetreq.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}

			SMSSetReq = smssetreq.AsReadOnly();
		}
		#endregion

		#region Internal fields
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_sMSSetReq;
		#endregion

	}

	#endregion
}
