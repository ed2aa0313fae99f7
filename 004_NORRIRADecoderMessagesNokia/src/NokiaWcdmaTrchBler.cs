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

	[MessageAttribute(MessageIdentity.NokiaWcdmaTrchBler)]
	[ParentMessageAttribute(new byte[] { 3, 3, 1 }, typeof(NokiaV3Message))]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[Serializable]
	[DisplayName(@"WCDMA TrCH BLER")]
	public class NokiaWcdmaTrchBler : NokiaV3Message
	{
		private ReadOnlyCollection<IeBlerData> m_blerData_ARRAY;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaTrchBler));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaTrchBler(identity, data);
		}

		protected NokiaWcdmaTrchBler(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte trchCount
		{
			get;
			internal set;
		}

		public byte cfnTimestamp
		{
			get;
			internal set;
		}

		public ushort tfciBer
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeBlerData> blerData_ARRAY
		{
			get
			{
				if(this.m_blerData_ARRAY == null){this.m_blerData_ARRAY=new ReadOnlyCollection<IeBlerData>(new List<IeBlerData>());}
				return this.m_blerData_ARRAY;
			}
			internal set
			{
				this.m_blerData_ARRAY = value;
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
			this.trchCount = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			cursor.Move(3);
			this.cfnTimestamp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.tfciBer = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			int itemcount1 = this.trchCount;
			if (itemcount1 > 32)
				itemcount1 = 32;
			List<IeBlerData> blerData_ARRAY = new List<IeBlerData>(itemcount1);
			for (int i = 0; i < 32 && i < this.trchCount; i++)
			{
				IeBlerData value = new IeBlerData();
				value.Decode(frame, cursor, context);
				blerData_ARRAY.Add(value);
			}

			this.blerData_ARRAY = new ReadOnlyCollection<IeBlerData>(blerData_ARRAY);
		}
	}
}
