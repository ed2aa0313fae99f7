using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Tup
{
	#region NET_GSM_POWER_LEVEL_SET_RSP

	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message(IdentityRepository.MessageIdentity.NetGsmPowerLevelSetRspMessageIdentity)] 	
	[DisplayName("NET_GSM_POWER_LEVEL_SET_RSP")]
	[ParentMessage(new byte[] {0x08, 0x8F}, typeof(GsmIframe))]
	public class NetGsmPowerLevelSetRsp : GsmIframe
	{
		#region Protected Methods

		// Identify Message
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return (DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmPowerLevelSetRsp)));
		}
		//Create Message.
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NetGsmPowerLevelSetRsp(identity, data);
		}

		protected NetGsmPowerLevelSetRsp(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Public Properties

		public IeGenericResponseResult result
		{
			get
			{
				return m_result;
			}
			internal set
			{
				m_result = value;
			}
		}

		#endregion

		#region IMessage Overrides
		// Decode message from a cursor and associate it with the frame.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			var readresult = new IeGenericResponseResult();
			readresult.Decode(frame, cursor, context);
			result = readresult;
		}
		#endregion

		#region Internal fields
		private IeGenericResponseResult m_result;
		#endregion

	}

	#endregion
}
