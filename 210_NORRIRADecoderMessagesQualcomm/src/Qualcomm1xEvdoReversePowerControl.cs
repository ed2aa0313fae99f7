/*
 * Decodes a log record holding a count byte followed by that many fixed-layout records, each made
 * of power-value elements, 16-bit signed gains and two narrow fields. DecodeMessage reads the
 * count and raises a range warning when it exceeds 10. It then decodes at most 10 records from the
 * same advancing cursor and stores them as a read-only list. Each RecordsElement decodes its own
 * fields in wire order through its Decode method, so the parent only controls how many records are
 * read. Records never returns null, because its getter builds an empty list on first access if
 * decoding has not set one.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
	
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4195, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayNameAttribute("EV-DO Reverse Power Control")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(26979)))]
	public class Qualcomm1xEvdoReversePowerControl : global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
	{
		
		/// <summary>
		/// Holds at most 10 records, even when the count says more. It is null until decoding runs
		/// or Records is first read.
		/// </summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> m_records;
		
		/// <summary>
		/// Raw count as read from the frame. It is kept even when it is above 10, so it can differ
		/// from Records.Count.
		/// </summary>
		private byte m_numRecords;
		
		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoReversePowerControl));
		}

		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoReversePowerControl(identity, data);
		}

		protected Qualcomm1xEvdoReversePowerControl(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		public byte NumRecords
		{
			get
			{
				return this.m_numRecords;
			}
			internal set
			{
				this.m_numRecords = value;
			}
		}

		public global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> Records
		{
			get
			{
				// Substitutes an empty list on first access so callers can enumerate without a
				// null check, and the cached list is reused afterwards.
				if ((this.m_records == null)) {
					this.m_records = new global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement>(((global::System.Collections.Generic.IList<RecordsElement>)(new global::System.Collections.Generic.List<RecordsElement>())));
				}
				return this.m_records;
			}
			internal set
			{
				this.m_records = value;
			}
		}

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.NumRecords = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// An out-of-range count is reported, not rejected, and decoding carries on with the
			// cap applied below.
			if ((this.NumRecords > 10)) {
				// The bit span points back at the count byte just read. If the cursor sits at bit
				// 24 after that read, the warning covers bits 16 to 23.
				context.AddRangeFaultWarning(@"The value is not within defined range.", ((object)(this.NumRecords)), @"Should not exceed the maximum", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
			}
			// Example: a count of 12 raises the warning, sizes the list for 10 and decodes 10
			// records. NumRecords then reads 12 while Records.Count is 10, and the bytes of the
			// last two records are not consumed by this method.
			int capacity = this.NumRecords;
			if ((((long)(this.NumRecords) > 10L))) {
				capacity = 10;
			}
			global::System.Collections.Generic.List<RecordsElement> records = new global::System.Collections.Generic.List<RecordsElement>(capacity);
			for (int index = 0; ((index < 10) && (index < this.NumRecords)); index++) {
				RecordsElement element = new Qualcomm1xEvdoReversePowerControl.RecordsElement();
				element.Decode(frame, cursor, context);
				records.Add(element);
			}
			// Assigned even when the count is zero, which gives an empty list rather than null.
			this.Records = new global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement>(((global::System.Collections.Generic.IList<RecordsElement>)(records)));
		}

		/// <summary>
		/// One fixed-layout record. Its fields are filled only by Decode, which must consume them
		/// in the exact wire order.
		/// </summary>
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RecordsElement
		{
			
			private global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 m_rxAgc;
			
			private global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 m_txTotalLimited;
			
			private global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 m_txAdjust;
			
			private short m_rpcHistory;
			
			private global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 m_txPilot;
			
			private short m_drcChannelGain;
			
			private short m_ackChannelGain;
			
			private short m_dataChannelGain;
			
			private short m_pilotChannelGain;
			
			private byte m_drcLockPeriod;
			
			private byte m_maxTxPwrRri;
			
			public global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 RxAGC
			{
				get
				{
					return this.m_rxAgc;
				}
				internal set
				{
					this.m_rxAgc = value;
				}
			}
			
			public global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 TxTotalLimited
			{
				get
				{
					return this.m_txTotalLimited;
				}
				internal set
				{
					this.m_txTotalLimited = value;
				}
			}
			
			public global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 TxAdjust
			{
				get
				{
					return this.m_txAdjust;
				}
				internal set
				{
					this.m_txAdjust = value;
				}
			}
			
			public short RpcHistory
			{
				get
				{
					return this.m_rpcHistory;
				}
				internal set
				{
					this.m_rpcHistory = value;
				}
			}
			
			public global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 TxPilot
			{
				get
				{
					return this.m_txPilot;
				}
				internal set
				{
					this.m_txPilot = value;
				}
			}
			
			public short DrcChannelGain
			{
				get
				{
					return this.m_drcChannelGain;
				}
				internal set
				{
					this.m_drcChannelGain = value;
				}
			}
			
			public short AckChannelGain
			{
				get
				{
					return this.m_ackChannelGain;
				}
				internal set
				{
					this.m_ackChannelGain = value;
				}
			}
			
			public short DataChannelGain
			{
				get
				{
					return this.m_dataChannelGain;
				}
				internal set
				{
					this.m_dataChannelGain = value;
				}
			}
			
			public short PilotChannelGain
			{
				get
				{
					return this.m_pilotChannelGain;
				}
				internal set
				{
					this.m_pilotChannelGain = value;
				}
			}
			
			public byte DrcLockPeriod
			{
				get
				{
					return this.m_drcLockPeriod;
				}
				internal set
				{
					this.m_drcLockPeriod = value;
				}
			}
			
			public byte MaxTxPwrRRI
			{
				get
				{
					return this.m_maxTxPwrRri;
				}
				internal set
				{
					this.m_maxTxPwrRri = value;
				}
			}
			
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Each power-value element decodes itself from the shared cursor and is assigned
				// only after it has decoded, so the order of the reads below is the field order on
				// the wire.
				global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 rxAgc = new global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256();
				rxAgc.Decode(frame, cursor, context);
				this.RxAGC = rxAgc;
				global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 txTotalLimited = new global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256();
				txTotalLimited.Decode(frame, cursor, context);
				this.TxTotalLimited = txTotalLimited;
				global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 txAdjust = new global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256();
				txAdjust.Decode(frame, cursor, context);
				this.TxAdjust = txAdjust;
				// RpcHistory sits between TxAdjust and TxPilot on the wire, so moving this read
				// would shift every later field.
				this.RpcHistory = global::NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256 txPilot = new global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPowerValue_dB_x256();
				txPilot.Decode(frame, cursor, context);
				this.TxPilot = txPilot;
				// The four channel gains are consecutive signed 16-bit little-endian values.
				this.DrcChannelGain = global::NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.AckChannelGain = global::NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.DataChannelGain = global::NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.PilotChannelGain = global::NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				// The last two fields are read with a third argument of 4 and cast to byte, which
				// keeps only the low 8 bits of the returned value.
				this.DrcLockPeriod = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
				this.MaxTxPwrRRI = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
			}

			/// <summary>
			/// Leaves every field at its default until Decode runs.
			/// </summary>
			public RecordsElement()
			{
			}
		}
	}
}
