using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Tup
{
	#region NET_GSM_ENCRYPTION_CAPABILITY_GET_RSP

	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message(IdentityRepository.MessageIdentity.NetGsmEncryptionCapabilityGetRspMessageIdentity)] 	
	[DisplayName("NET_GSM_ENCRYPTION_CAPABILITY_GET_RSP")]
	[ParentMessage(new byte[] {0x08, 0x86}, typeof(GsmIframe))]
	public class NetGsmEncryptionCapabilityGetRsp : GsmIframe
	{
		#region Protected Methods

		// Identify Message
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return (DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmEncryptionCapabilityGetRsp)));
		}
		//Create Message.
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NetGsmEncryptionCapabilityGetRsp(identity, data);
		}

		protected NetGsmEncryptionCapabilityGetRsp(MessageIdentity identity, NORRIRA.DataModel.Frame data)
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

			if (result.Result == 0)
			{
				var valid = new TagVALID();
				valid.Decode(frame, cursor, context);
				OptionalVALID = valid;
			}
		}
		#endregion

		#region Embedded Definition

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVALID
		{
			public byte Mod { get; internal set; }
			public byte A5_7 { get; internal set; }
			public byte A5_6 { get; internal set; }
			public byte A5_5 { get; internal set; }
			public byte A5_4 { get; internal set; }
			public byte A5_3 { get; internal set; }
			public byte A5_2 { get; internal set; }
			public byte A5_1 { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Mod = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.A5_7 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.A5_6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.A5_5 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.A5_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.A5_3 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.A5_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.A5_1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
		}

		#endregion

		#region Internal fields
		private IeGenericResponseResult m_result;
		private TagVALID optionalVALID_field;
		#endregion

		public TagVALID OptionalVALID
		{
			get
			{
				return optionalVALID_field;
			}
			internal set
			{
				optionalVALID_field = value;
			}
		}
	}

	#endregion
}
