namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[MessageAttribute(MessageIdentity.NokiaWcdmaRlcMessageShort)]
	[ParentMessageAttribute(new byte[] { 0x04, 0x07, 0x00 }, typeof(NokiaV3Message))]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[Serializable]
	[DisplayName(@"WCDMA RLC Message Short")]
	public class NokiaWcdmaRlcMessageShort : NokiaV3Message
	{
		private ReadOnlyCollection<byte> m_rlcMsgContent;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRlcMessageShort));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaRlcMessageShort(identity, data);
		}

		protected NokiaWcdmaRlcMessageShort(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte mode
		{
			get;
			internal set;
		}

		public byte NokiaDirection
		{
			get;
			internal set;
		}

		public byte radioBearerId
		{
			get;
			internal set;
		}

		public byte liType
		{
			get;
			internal set;
		}

		public uint rlcMsgLength
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<byte> RlcMsgContent
		{
			get
			{
				if(this.m_rlcMsgContent == null){this.m_rlcMsgContent=new ReadOnlyCollection<byte>(new List<byte>());}
				return this.m_rlcMsgContent;
			}
			internal set
			{
				this.m_rlcMsgContent = value;
			}
		}

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NokiaDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.radioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.liType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.rlcMsgLength = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			cursor.PushBitLimit((int)this.rlcMsgLength * 8);
			try
			{
				const int maxecount = 2048;
				List<byte> contentList = new List<byte>(maxecount);
				for (int count = 0; count < maxecount && cursor.BitsLeft >= 8; count++)
				{
					byte content = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					contentList.Add(content);
				}

				this.RlcMsgContent = new ReadOnlyCollection<byte>(contentList);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
