using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.IO;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.URRC_NETWORK_INFO_MESSAGE_TYPE_ID)]
	[DisplayName("URRC Network Info Message")]
	[ParentMessage(new byte[]
	{
		4,
		34
	}, typeof(QuavilorMessage))]
	public class QuavilorUrrcNetworkInfoMessage : QuavilorMessage
	{
		private IeTimestamp _Timestamp;

		private ushort _UarfcnUplink;

		private ushort _UarfcnDownlink;

		private IeQuavilorBcdPlmnIdentity _Plmn;

		public IeTimestamp Timestamp
		{
			get
			{
				return _Timestamp;
			}
			internal set
			{
				_Timestamp = value;
			}
		}

		public ushort UarfcnUplink
		{
			get
			{
				return _UarfcnUplink;
			}
			internal set
			{
				_UarfcnUplink = value;
			}
		}

		public ushort UarfcnDownlink
		{
			get
			{
				return _UarfcnDownlink;
			}
			internal set
			{
				_UarfcnDownlink = value;
			}
		}

		public IeQuavilorBcdPlmnIdentity Plmn
		{
			get
			{
				return _Plmn;
			}
			internal set
			{
				_Plmn = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTimestamp eTimestamp = new IeTimestamp();
			eTimestamp.Decode(frame, cursor, context);
			Timestamp = eTimestamp;
			UarfcnUplink = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UarfcnDownlink = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeQuavilorBcdPlmnIdentity eQuavilorBcdPlmnIdentity = new IeQuavilorBcdPlmnIdentity();
			eQuavilorBcdPlmnIdentity.Decode(frame, cursor, context);
			Plmn = eQuavilorBcdPlmnIdentity;
		}

		protected QuavilorUrrcNetworkInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUrrcNetworkInfoMessage(identity, data);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUrrcNetworkInfoMessage));
		}
	}
}
