using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Tup
{
	#region NET_GSM_DTX_MODE_GET_REQ

	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message(IdentityRepository.MessageIdentity.NetGsmDtxModeGetReqMessageIdentity)] 	
	[DisplayName("NET_GSM_DTX_MODE_GET_REQ")]
	[ParentMessage(new byte[] {0x08, 0x04}, typeof(GsmIframe))]
	public class NetGsmDtxModeGetReq : GsmIframe
	{
		#region Protected Methods

		// Identify Message
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return (DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmDtxModeGetReq)));
		}
		//Create Message.
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NetGsmDtxModeGetReq(identity, data);
		}

		protected NetGsmDtxModeGetReq(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region IMessage Overrides
		// Decode message from a cursor and associate it with the frame.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion

	}

	#endregion
}
