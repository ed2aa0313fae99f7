using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[DisplayName("Path Searcher")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(1540, typeof(TvpPhyMessage))]
	[Message(MessageIdentity.TvpPathSearcher)]
	public class TvpPathSearcher : TvpPhyMessage
	{
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class DelayListElement
		{
			private ushort m_slotOffset;
			private ushort m_qchipOffset;
			public ushort SlotOffset
			{
				get
				{
					return this.m_slotOffset;
				}
				internal set
				{
					this.m_slotOffset = value;
				}
			}
			public ushort QchipOffset
			{
				get
				{
					return this.m_qchipOffset;
				}
				internal set
				{
					this.m_qchipOffset = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				QchipOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			public DelayListElement()
			{
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagOLDERTHENPB5
		{
			private IeMeas_Float m_sumPAdjM;
			private ushort m_dtCogLHigh;
			private ushort m_dtCogLLow;
			private IeMeas_Float m_sumPAdjL;
			private ushort m_dtCogRHigh;
			private ushort m_dtCogRLow;
			private IeMeas_Float m_sumPAdjR;
			private ushort m_logFlags;
			public IeMeas_Float sum_P_adj_m
			{
				get
				{
					return this.m_sumPAdjM;
				}
				internal set
				{
					this.m_sumPAdjM = value;
				}
			}
			public ushort dt_cog_l_High
			{
				get
				{
					return this.m_dtCogLHigh;
				}
				internal set
				{
					this.m_dtCogLHigh = value;
				}
			}
			public ushort dt_cog_l_Low
			{
				get
				{
					return this.m_dtCogLLow;
				}
				internal set
				{
					this.m_dtCogLLow = value;
				}
			}
			public IeMeas_Float sum_P_adj_l
			{
				get
				{
					return this.m_sumPAdjL;
				}
				internal set
				{
					this.m_sumPAdjL = value;
				}
			}
			public ushort dt_cog_r_High
			{
				get
				{
					return this.m_dtCogRHigh;
				}
				internal set
				{
					this.m_dtCogRHigh = value;
				}
			}
			public ushort dt_cog_r_Low
			{
				get
				{
					return this.m_dtCogRLow;
				}
				internal set
				{
					this.m_dtCogRLow = value;
				}
			}
			public IeMeas_Float sum_P_adj_r
			{
				get
				{
					return this.m_sumPAdjR;
				}
				internal set
				{
					this.m_sumPAdjR = value;
				}
			}
			public ushort LogFlags
			{
				get
				{
					return this.m_logFlags;
				}
				internal set
				{
					this.m_logFlags = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeMeas_Float value = new IeMeas_Float();
				value.Decode(frame, cursor, context);
				sum_P_adj_m = value;
				dt_cog_l_High = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				dt_cog_l_Low = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				value = new IeMeas_Float();
				value.Decode(frame, cursor, context);
				sum_P_adj_l = value;
				dt_cog_r_High = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				dt_cog_r_Low = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				value = new IeMeas_Float();
				value.Decode(frame, cursor, context);
				sum_P_adj_r = value;
				LogFlags = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			public TagOLDERTHENPB5()
			{
			}
		}
		private ReadOnlyCollection<DelayListElement> m_delayList;
		private ushort m_primaryScramblingCode;
		private IeMeas_Float m_ecNo;
		private IeMeas_Float m_rssi;
		private IeMeas_Float m_rscp;
		private ushort m_tStartM;
		private ushort m_tCogNormMHigh;
		private ushort m_tCogNormMLow;
		private TagOLDERTHENPB5 m_optionalOlderThenPb5;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPathSearcher));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPathSearcher(identity, data);
		}
		protected TvpPathSearcher(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public ushort PrimaryScramblingCode
		{
			get
			{
				return this.m_primaryScramblingCode;
			}
			internal set
			{
				this.m_primaryScramblingCode = value;
			}
		}
		public ReadOnlyCollection<DelayListElement> DelayList
		{
			get
			{
				if (this.m_delayList == null)
				{
					this.m_delayList = new ReadOnlyCollection<DelayListElement>(new List<DelayListElement>());
				}
				return this.m_delayList;
			}
			internal set
			{
				this.m_delayList = value;
			}
		}
		public IeMeas_Float ecNo
		{
			get
			{
				return this.m_ecNo;
			}
			internal set
			{
				this.m_ecNo = value;
			}
		}
		public IeMeas_Float RSSI
		{
			get
			{
				return this.m_rssi;
			}
			internal set
			{
				this.m_rssi = value;
			}
		}
		public IeMeas_Float RSCP
		{
			get
			{
				return this.m_rscp;
			}
			internal set
			{
				this.m_rscp = value;
			}
		}
		public ushort t_start_m
		{
			get
			{
				return this.m_tStartM;
			}
			internal set
			{
				this.m_tStartM = value;
			}
		}
		public ushort t_cog_norm_m_High
		{
			get
			{
				return this.m_tCogNormMHigh;
			}
			internal set
			{
				this.m_tCogNormMHigh = value;
			}
		}
		public ushort t_cog_norm_m_Low
		{
			get
			{
				return this.m_tCogNormMLow;
			}
			internal set
			{
				this.m_tCogNormMLow = value;
			}
		}
		public TagOLDERTHENPB5 OptionalOLDERTHENPB5
		{
			get
			{
				return this.m_optionalOlderThenPb5;
			}
			internal set
			{
				this.m_optionalOlderThenPb5 = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<DelayListElement> list = new List<DelayListElement>(12);
			for (int i = 0; i < 12; i++)
			{
				DelayListElement item = new DelayListElement();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			DelayList = new ReadOnlyCollection<DelayListElement>(list);
			IeMeas_Float value = new IeMeas_Float();
			value.Decode(frame, cursor, context);
			ecNo = value;
			value = new IeMeas_Float();
			value.Decode(frame, cursor, context);
			RSSI = value;
			value = new IeMeas_Float();
			value.Decode(frame, cursor, context);
			RSCP = value;
			t_start_m = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			t_cog_norm_m_High = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			t_cog_norm_m_Low = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (DataSize > 34)
			{
				TagOLDERTHENPB5 value2 = new TagOLDERTHENPB5();
				value2.Decode(frame, cursor, context);
				OptionalOLDERTHENPB5 = value2;
			}
		}
	}
}
