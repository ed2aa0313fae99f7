namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using HiSilicon = NORRIRA.Decoder.Messages.HiSilicon;

	/// <summary>
	/// Provides information about the rlc parameter for the single mode test.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <u>Applicable Technologies</u>: 
	/// <i>8026TD-SCDMA,7924-LTETDD,7923-LTEFDD</i>
	/// </para><para>
	/// <u>Conditions</u>: 
	/// <i>Main software running mode:1---HISI TDS single mode testing 2---HISI LTE single mode test</i>
	/// </para>
	/// </remarks>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")][MessageAttribute((MessageIdentity)65350)]
	[ParentMessageAttribute(0x1084, typeof(HiSilicon.HiSiliconReportedDataMessage))]
	[DisplayName("RLC Parameter Info")]
	[MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	public class HiSiliconRlcParameterInfo : HiSiliconReportedDataMessage
	{
		private ReadOnlyCollection<RlcDlInfoElement> m_rlcDlInfo;
		private ReadOnlyCollection<RlcUlInfoElement> m_rlcUlInfo;
		private ReadOnlyCollection<RlcAckNackInfoElement> m_rlcAckNackInfo;
		private byte bmw;
		private byte bmx;

		/// <summary>
		/// Identifies a frame as this message type according to a specific criteria.
		/// </summary>
		/// <remarks>
		/// Performs a minimal scan on the frame to check if it should be recognized as this type of message. 
		/// This includes just enough scanning to differentiate between this and other message types and passing off 
		/// detailed decoding to the DecodePayload method.
		/// </remarks>
		/// <param name="manager">Provides lookups into the Message definition heirarchy to aid decoding.</param>
		/// <param name="cursor">A cursor highlighting a point in the frame to decode the message identity from.</param>
		/// <param name="data">The Frame to analyze.</param>
		/// <param name="context">Current message identification context used while identifying messages in the frame.</param>
		/// <returns>A DecodedMessage object representing this decoded Message, or null if not this type of Message.</returns>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSilicon.HiSiliconRlcParameterInfo));
		}

		/// <summary>
		/// Deserializes a Frame into a new message object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Normally this should never be overridden, because you should perform all deserialization logic in the DecodeMessage method and have 
		/// base.DecodeMessage do the basic item-by-item conversion of the Frame.
		/// </para><para>
		/// Takes a Frame containing the serialized data and uses it to fill in the properties of a new message object 
		/// with the data from the frame.  All definition classes automatically have this generated for them based on it's
		/// member items.  Only override when a special circumstance comes up.
		/// </para>
		/// </remarks>
		/// <param name="identity">The MessageIdentity to associate with the decoded message.</param>
		/// <param name="data">The Frame containing the data to decode.</param>
		/// <returns>A message containing the data from the Frame.</returns>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSilicon.HiSiliconRlcParameterInfo(identity, data);
		}

		/// <summary>
		/// Constructor used for deserializing messages.
		/// </summary>
		/// <param name="identity">The identity to use, either from a prior creation or as parsed from a definition.</param>
		/// <param name="data">The data to decode.</param>
		protected HiSiliconRlcParameterInfo(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Variable DL_RB_ VALID_ NUM
		/// </summary>
		public byte DlRbValidNum
		{
			get
			{
				return this.bmw;
			}
			internal set
			{
				this.bmw = value;
			}
		}

		/// <summary>
		/// Variable UL_RB_ VALID_ NUM
		/// </summary>
		public byte UlRbValidNum
		{
			get
			{
				return this.bmx;
			}
			internal set
			{
				this.bmx = value;
			}
		}
		/// <summary>
		/// Calculated Rlc Dl Info
		/// </summary>
		public ReadOnlyCollection<RlcDlInfoElement> RlcDlInfo
		{
			get
			{
				if (m_rlcDlInfo == null)
					m_rlcDlInfo = new ReadOnlyCollection<RlcDlInfoElement>(new List<RlcDlInfoElement>());

				return m_rlcDlInfo;
			}
			internal set
			{
				this.m_rlcDlInfo = value;
			}
		}
		/// <summary>
		/// Calculated Rlc UlInfo
		/// </summary>
		public ReadOnlyCollection<RlcUlInfoElement> RlcUlInfo
		{
			get
			{
				if (m_rlcUlInfo == null)
					m_rlcUlInfo = new ReadOnlyCollection<RlcUlInfoElement>(new List<RlcUlInfoElement>());

				return m_rlcUlInfo;
			}
			internal set
			{
				this.m_rlcUlInfo = value;
			}
		}
		/// <summary>
		/// Calculated Rlc Ack/Nack Info
		/// </summary>
		public ReadOnlyCollection<RlcAckNackInfoElement> RlcAckNackInfo
		{
			get
			{
				if (m_rlcAckNackInfo == null)
					m_rlcAckNackInfo = new ReadOnlyCollection<RlcAckNackInfoElement>(new List<RlcAckNackInfoElement>());

				return m_rlcAckNackInfo;
			}
			internal set
			{
				this.m_rlcAckNackInfo = value;
			}
		}

		/// <summary>
		/// Decodes the data in the specified cursor and frame as part of the specified context.
		/// </summary>
		/// <param name="frame">The frame to decode data from</param>
		/// <param name="cursor">The cursor with the position to decode from.</param>
		/// <param name="context">This contains the context of the decoding operation.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);


			this.DlRbValidNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if(this.DlRbValidNum > 11)
			{
				context.AddRangeFaultWarning("", this.DlRbValidNum, "", cursor.BitPosition - 8, cursor.BitPosition- 1);
			}
			this.UlRbValidNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if(this.UlRbValidNum > 11)
			{
				context.AddRangeFaultWarning("", this.UlRbValidNum, "", cursor.BitPosition - 8, cursor.BitPosition- 1);
			}

			cursor.Move(16);

			int dlCount;
			if (this.DlRbValidNum <= 11)
			{
				dlCount = (int)(this.DlRbValidNum);
			}
			else
			{
				dlCount = 11;
			}
			List<RlcDlInfoElement> list = new List<RlcDlInfoElement>(dlCount);
			for (int dlIndex = 0; dlIndex < 11 && dlIndex < (int)this.DlRbValidNum; dlIndex++)
			{
				RlcDlInfoElement rlcDlInfoElement = new RlcDlInfoElement();
				rlcDlInfoElement.Decode(frame, cursor, context);
				list.Add(rlcDlInfoElement);
			}
			this.RlcDlInfo = new ReadOnlyCollection<RlcDlInfoElement>(list);

			int count;
			if (this.UlRbValidNum <= 11)
			{
				count = (int)(this.UlRbValidNum);
			}
			else
			{
				count = 11;
			}
			List<RlcUlInfoElement> list2 = new List<RlcUlInfoElement>(count);
			for (int i = 0; i < 11 && i < (int)this.UlRbValidNum; i++)
			{
				RlcUlInfoElement rlcUlInfoElement = new RlcUlInfoElement();
				rlcUlInfoElement.Decode(frame, cursor, context);
				list2.Add(rlcUlInfoElement);
			}
			this.RlcUlInfo = new ReadOnlyCollection<RlcUlInfoElement>(list2);

			List<RlcAckNackInfoElement> list3 = new List<RlcAckNackInfoElement>(3);
			for (int j = 0; j < 3; j++)
			{
				if (cursor.BitsLeft < 128)
				{
					break;
				}
				RlcAckNackInfoElement item = new RlcAckNackInfoElement();
				item.Decode(frame, cursor, context);
				list3.Add(item);
			}
			this.RlcAckNackInfo = new ReadOnlyCollection<RlcAckNackInfoElement>(list3);
		}

		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class RlcDlInfoElement
		{
			private byte bmy;
			private HiSilicon.RlcMode bmz;
			private HiSilicon.RlcState bna;
			private uint bnb;
			private uint bnc;
			private ushort bnd;
			private ushort bne;
			private ushort bnf;
			private ushort bng;
			private ushort bnh;
			private ushort bni;
			private ushort bnj;
			private ushort bnk;

			/// <summary>
			/// Variable LOGICAL_ CHANNEL_ ID
			/// </summary>
			public byte LogicalChannelId
			{
				get
				{
					return this.bmy;
				}
				internal set
				{
					this.bmy = value;
				}
			}

			/// <summary>
			/// Variable RLC_ MODE
			/// </summary>
			public HiSilicon.RlcMode RlcMode
			{
				get
				{
					return this.bmz;
				}
				internal set
				{
					this.bmz = value;
				}
			}

			/// <summary>
			/// Variable RLC_ STATE
			/// </summary>
			public HiSilicon.RlcState RlcState
			{
				get
				{
					return this.bna;
				}
				internal set
				{
					this.bna = value;
				}
			}

			/// <summary>
			/// Variable RX_ MAC_ PDU_ NUM
			/// </summary>
			public uint RxMacPduNum
			{
				get
				{
					return this.bnb;
				}
				internal set
				{
					this.bnb = value;
				}
			}

			/// <summary>
			/// Variable TX_ PDCP_ SDU_ NUM
			/// </summary>
			public uint TxPdcpSduNum
			{
				get
				{
					return this.bnc;
				}
				internal set
				{
					this.bnc = value;
				}
			}

			/// <summary>
			/// Variable VR(UR)
			/// </summary>
			public ushort VrUr
			{
				get
				{
					return this.bnd;
				}
				internal set
				{
					this.bnd = value;
				}
			}

			/// <summary>
			/// Variable VR(UX)
			/// </summary>
			public ushort VrUx
			{
				get
				{
					return this.bne;
				}
				internal set
				{
					this.bne = value;
				}
			}

			/// <summary>
			/// Variable VR(UH)
			/// </summary>
			public ushort VrUh
			{
				get
				{
					return this.bnf;
				}
				internal set
				{
					this.bnf = value;
				}
			}

			/// <summary>
			/// Variable VR(R)
			/// </summary>
			public ushort VrR
			{
				get
				{
					return this.bng;
				}
				internal set
				{
					this.bng = value;
				}
			}

			/// <summary>
			/// Variable VR(MR)
			/// </summary>
			public ushort VrMr
			{
				get
				{
					return this.bnh;
				}
				internal set
				{
					this.bnh = value;
				}
			}

			/// <summary>
			/// Variable VR(X)
			/// </summary>
			public ushort VrX
			{
				get
				{
					return this.bni;
				}
				internal set
				{
					this.bni = value;
				}
			}

			/// <summary>
			/// Variable VR(H)
			/// </summary>
			public ushort VrH
			{
				get
				{
					return this.bnj;
				}
				internal set
				{
					this.bnj = value;
				}
			}

			/// <summary>
			/// Variable VR(MS)
			/// </summary>
			public ushort VrMs
			{
				get
				{
					return this.bnk;
				}
				internal set
				{
					this.bnk = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.LogicalChannelId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if(this.LogicalChannelId > 11)
				{
					context.AddRangeFaultWarning("", this.LogicalChannelId, "", cursor.BitPosition - 8, cursor.BitPosition- 1);
				}
				int intValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RlcMode = (HiSilicon.RlcMode)intValue;
				intValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RlcState = (HiSilicon.RlcState)intValue;
				cursor.Move(8);
				this.RxMacPduNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.TxPdcpSduNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.VrUr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VrUx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VrUh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VrR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VrMr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VrX = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VrH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VrMs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}

		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class RlcUlInfoElement
		{
			private byte bnl;
			private HiSilicon.RlcMode bnm;
			private HiSilicon.RlcState bnn;
			private uint bno;
			private uint bnp;
			private uint bnq;
			private uint bnr;
			private ushort bns;
			private ushort bnt;
			private ushort bnu;

			/// <summary>
			/// Variable LOGICAL_ CHANNEL_ ID
			/// </summary>
			public byte LogicalChannelId
			{
				get
				{
					return this.bnl;
				}
				internal set
				{
					this.bnl = value;
				}
			}

			/// <summary>
			/// Variable RLC_ MODE
			/// </summary>
			public HiSilicon.RlcMode RlcMode
			{
				get
				{
					return this.bnm;
				}
				internal set
				{
					this.bnm = value;
				}
			}

			/// <summary>
			/// Variable RLC_ STATE
			/// </summary>
			public HiSilicon.RlcState RlcState
			{
				get
				{
					return this.bnn;
				}
				internal set
				{
					this.bnn = value;
				}
			}

			/// <summary>
			/// Variable RX_ PDCP_ SDU_ NUM
			/// </summary>
			public uint RxPdcpSduNum
			{
				get
				{
					return this.bno;
				}
				internal set
				{
					this.bno = value;
				}
			}

			/// <summary>
			/// Variable RX_ MAC_ SCH_ NUM
			/// </summary>
			public uint RxMacSchNum
			{
				get
				{
					return this.bnp;
				}
				internal set
				{
					this.bnp = value;
				}
			}

			/// <summary>
			/// Variable TX_ MAC_ PDU_ NUM
			/// </summary>
			public uint TxMacPduNum
			{
				get
				{
					return this.bnq;
				}
				internal set
				{
					this.bnq = value;
				}
			}

			/// <summary>
			/// Variable VT(US)
			/// </summary>
			public uint VtUs
			{
				get
				{
					return this.bnr;
				}
				internal set
				{
					this.bnr = value;
				}
			}

			/// <summary>
			/// Variable VT(A)
			/// </summary>
			public ushort VtA
			{
				get
				{
					return this.bns;
				}
				internal set
				{
					this.bns = value;
				}
			}

			/// <summary>
			/// Variable VT(MS)
			/// </summary>
			public ushort VtMs
			{
				get
				{
					return this.bnt;
				}
				internal set
				{
					this.bnt = value;
				}
			}

			/// <summary>
			/// Variable VT(S)
			/// </summary>
			public ushort VtS
			{
				get
				{
					return this.bnu;
				}
				internal set
				{
					this.bnu = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.LogicalChannelId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if(this.LogicalChannelId > 11)
				{
					context.AddRangeFaultWarning("", this.LogicalChannelId, "", cursor.BitPosition - 8, cursor.BitPosition- 1);
				}
				int intValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RlcMode = (HiSilicon.RlcMode)intValue;
				intValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RlcState = (HiSilicon.RlcState)intValue;
				cursor.Move(8);
				this.RxPdcpSduNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.RxMacSchNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.TxMacPduNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.VtUs = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.VtA = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VtMs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VtS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				cursor.Move(16);
			}
		}

		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class RlcAckNackInfoElement
		{
			private uint bnv;
			private uint bnw;
			private uint bnx;
			private uint bny;

			/// <summary>
			/// Variable UL_ ACK_ NUM
			/// </summary>
			public uint UlAckNum
			{
				get
				{
					return this.bnv;
				}
				internal set
				{
					this.bnv = value;
				}
			}

			/// <summary>
			/// Variable DL_ ACK_ NUM
			/// </summary>
			public uint DlAckNum
			{
				get
				{
					return this.bnw;
				}
				internal set
				{
					this.bnw = value;
				}
			}

			/// <summary>
			/// Variable UL_ NACK_ NUM
			/// </summary>
			public uint UlNackNum
			{
				get
				{
					return this.bnx;
				}
				internal set
				{
					this.bnx = value;
				}
			}

			/// <summary>
			/// Variable DL_ NACK_ NUM
			/// </summary>
			public uint DlNackNum
			{
				get
				{
					return this.bny;
				}
				internal set
				{
					this.bny = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.UlAckNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.DlAckNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.UlNackNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.DlNackNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
		}
	}
}
