using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Security;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[ParentMessage(53512, typeof(QualcommTdscdmaLogrecordMessage))]
	[Message(MessageIdentity.QualcommTdscdmaFwTrackingLoopResultsMessageIdNum)]
	[DisplayName("TD-SCDMA FW Tracking Loop Results")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommTdscdmaFwTrackingLoopResults : QualcommTdscdmaLogrecordMessage
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVer11
		{
			private ushort _ardState;
			public ushort ardState
			{
				get
				{
					return this._ardState;
				}
				internal set
				{
					this._ardState = value;
				}
			}
			private ushort _getRxCfgRxTime;
			public ushort getRxCfgRxTime
			{
				get
				{
					return this._getRxCfgRxTime;
				}
				internal set
				{
					this._getRxCfgRxTime = value;
				}
			}
			private uint _ardFilterdSnrRx0;
			public uint ardFilterdSnrRx0
			{
				get
				{
					return this._ardFilterdSnrRx0;
				}
				internal set
				{
					this._ardFilterdSnrRx0 = value;
				}
			}
			private uint _ardFilterdSnrRx1;
			public uint ardFilterdSnrRx1
			{
				get
				{
					return this._ardFilterdSnrRx1;
				}
				internal set
				{
					this._ardFilterdSnrRx1 = value;
				}
			}
			private ushort _ardNs;
			public ushort ardNs
			{
				get
				{
					return this._ardNs;
				}
				internal set
				{
					this._ardNs = value;
				}
			}
			private ushort _ardTPrevSfn;
			public ushort ardTPrevSfn
			{
				get
				{
					return this._ardTPrevSfn;
				}
				internal set
				{

					this._ardTPrevSfn = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ardState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 1 Word UInt16
				this.getRxCfgRxTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 2 Word UInt16
				this.ardFilterdSnrRx0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 3-4 DoubleWord UInt32
				this.ardFilterdSnrRx1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 5-6 DoubleWord UInt32
				this.ardNs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 7 Word UInt16
				this.ardTPrevSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 8 Word UInt16
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class SlotInfoElement
		{
			private byte _Valid;
			public byte Valid
			{
				get
				{
					return this._Valid;
				}
				internal set
				{

					this._Valid = value;
				}
			}
			private ushort _MidSINR;
			public ushort MidSINR
			{
				get
				{
					return this._MidSINR;
				}
				internal set
				{

					this._MidSINR = value;
				}
			}
			private int _MidFTL;
			public int MidFTL
			{
				get
				{
					return this._MidFTL;
				}
				internal set
				{
					this._MidFTL = value;
				}
			}
			private int _MidCALDARIO;
			public int MidCALDARIO
			{
				get
				{
					return this._MidCALDARIO;
				}
				internal set
				{

					this._MidCALDARIO = value;
				}
			}
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVer11b
			{
				private ushort _ardRx0Snr;
				public ushort ardRx0Snr
				{
					get
					{
						return this._ardRx0Snr;
					}
					internal set
					{
						this._ardRx0Snr = value;
					}
				}
				private ushort _ardRx1Snr;
				public ushort ardRx1Snr
				{
					get
					{
						return this._ardRx1Snr;
					}
					internal set
					{
						this._ardRx1Snr = value;
					}
				}
				private uint _AvgDataAidedFreqError;
				public uint AvgDataAidedFreqError
				{
					get
					{
						return this._AvgDataAidedFreqError;
					}
					internal set
					{
						this._AvgDataAidedFreqError = value;
					}
				}
				private ushort _DataAidedCodeNum;
				public ushort DataAidedCodeNum
				{
					get
					{
						return this._DataAidedCodeNum;
					}
					internal set
					{
						this._DataAidedCodeNum = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.ardRx0Snr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.ardRx1Snr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.AvgDataAidedFreqError = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.DataAidedCodeNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					cursor.Move(16); // Skip reserved
				}
			}
			private SlotInfoElement.TagVer11b _OptionalVer11b;
			public SlotInfoElement.TagVer11b OptionalVer11b
			{
				get
				{
					return this._OptionalVer11b;
				}
				internal set
				{
					this._OptionalVer11b = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
			{
				uint word0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16); //word 0
				byte[] data = new byte[2];
				Cursor valid_cursor = new ReverseCursor(16, true);
				data[0] = (byte)((word0 >> 8) & 0xFF);
				data[1] = (byte)((word0 & 0xFF));
				this.Valid = (byte)DataBitConverter.ToUInt32BigEndian(data, valid_cursor, 1);
				valid_cursor.Move(15);

				this.MidSINR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.MidFTL = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				this.MidCALDARIO = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				if (Version == 11)
				{
					OptionalVer11b = new SlotInfoElement.TagVer11b();
					this.OptionalVer11b.Decode(frame, cursor, context);
				}
			}
		}

		private ReadOnlyCollection<SlotInfoElement> m_slotInfo;

		private byte _Version;
		public byte Version
		{
			get
			{
				return this._Version;
			}
			internal set
			{

				this._Version = value;
			}
		}
		private RxAntennaIndexEnum _RxAntennaIndex;
		public RxAntennaIndexEnum RxAntennaIndexEnum
		{
			get
			{
				return this._RxAntennaIndex;
			}
			internal set
			{
				this._RxAntennaIndex = value;
			}
		}
		private ushort _SubFrame;
		public ushort SubFrame
		{
			get
			{
				return this._SubFrame;
			}
			internal set
			{

				this._SubFrame = value;
			}
		}
		private byte _Slot;
		public byte Slot
		{
			get
			{
				return this._Slot;
			}
			internal set
			{
				this._Slot = value;
			}
		}
		private uint _PrimaryFreq;
		public uint PrimaryFreq
		{
			get
			{
				return this._PrimaryFreq;
			}
			internal set
			{

				this._PrimaryFreq = value;
			}
		}
		private uint _WorkingFreq;
		public uint WorkingFreq
		{
			get
			{
				return this._WorkingFreq;
			}
			internal set
			{

				this._WorkingFreq = value;
			}
		}
		private uint _MeasuredFreq;
		public uint MeasuredFreq
		{
			get
			{
				return this._MeasuredFreq;
			}
			internal set
			{

				this._MeasuredFreq = value;
			}
		}
		private uint _StmrTS0Start;
		public uint StmrTS0Start
		{
			get
			{
				return this._StmrTS0Start;
			}
			internal set
			{

				this._StmrTS0Start = value;
			}
		}
		private uint _YtlResidualAdjust;
		public uint YtlResidualAdjust
		{
			get
			{
				return this._YtlResidualAdjust;
			}
			internal set
			{
				this._YtlResidualAdjust = value;
			}
		}
		private uint _StmrFCW;
		public uint StmrFCW
		{
			get
			{
				return this._StmrFCW;
			}
			internal set
			{
				this._StmrFCW = value;
			}
		}
		private uint _T1BYT2;
		public uint T1BYT2
		{
			get
			{
				return this._T1BYT2;
			}
			internal set
			{

				this._T1BYT2 = value;
			}
		}
		private uint _T2BYT1M1;
		public uint T2BYT1M1
		{
			get
			{
				return this._T2BYT1M1;
			}
			internal set
			{
				this._T2BYT1M1 = value;
			}
		}
		private uint _RxRotatorPhase;
		public uint RxRotatorPhase
		{
			get
			{
				return this._RxRotatorPhase;
			}
			internal set
			{

				this._RxRotatorPhase = value;
			}
		}
		private uint _TxPDA;
		public uint TxPDA
		{
			get
			{
				return this._TxPDA;
			}
			internal set
			{

				this._TxPDA = value;
			}
		}
		private uint _TxRotatorPhase;
		public uint TxRotatorPhase
		{
			get
			{
				return this._TxRotatorPhase;
			}
			internal set
			{
				this._TxRotatorPhase = value;
			}
		}
		private uint _CorrectedOffsetSmplSeverQ16;
		public uint CorrectedOffsetSmplSeverQ16
		{
			get
			{
				return this._CorrectedOffsetSmplSeverQ16;
			}
			internal set
			{
				this._CorrectedOffsetSmplSeverQ16 = value;
			}
		}
		private uint _CorrectedOffsetRXFEQ16;
		public uint CorrectedOffsetRXFEQ16
		{
			get
			{
				return this._CorrectedOffsetRXFEQ16;
			}
			internal set
			{
				this._CorrectedOffsetRXFEQ16 = value;
			}
		}
		private byte _MidIndex;
		public byte MidIndex
		{
			get
			{
				return this._MidIndex;
			}
			internal set
			{
				this._MidIndex = value;
			}
		}
		private uint _FilteredFreq;
		public uint FilteredFreq
		{
			get
			{
				return this._FilteredFreq;
			}
			internal set
			{

				this._FilteredFreq = value;
			}
		}
		private uint _FilteredTime;
		public uint FilteredTime
		{
			get
			{
				return this._FilteredTime;
			}
			internal set
			{

				this._FilteredTime = value;
			}
		}
		private uint _FilteredDwptsFTL;
		public uint FilteredDwptsFTL
		{
			get
			{
				return this._FilteredDwptsFTL;
			}
			internal set
			{

				this._FilteredDwptsFTL = value;
			}
		}
		private uint _FilterMidFTLAllShift;
		public uint FilterMidFTLAllShift
		{
			get
			{
				return this._FilterMidFTLAllShift;
			}
			internal set
			{
				this._FilterMidFTLAllShift = value;
			}
		}
		private uint _FilterMidFTLComShift;
		public uint FilterMidFTLComShift
		{
			get
			{
				return this._FilterMidFTLComShift;
			}
			internal set
			{

				this._FilterMidFTLComShift = value;
			}
		}
		private uint _FilterMidFTLDedShift;
		public uint FilterMidFTLDedShift
		{
			get
			{
				return this._FilterMidFTLDedShift;
			}
			internal set
			{
				this._FilterMidFTLDedShift = value;
			}
		}
		private uint _FilterDataAidedFTL;
		public uint FilterDataAidedFTL
		{
			get
			{
				return this._FilterDataAidedFTL;
			}
			internal set
			{

				this._FilterDataAidedFTL = value;
			}
		}
		private uint _FilterJointFTLAllShift;
		public uint FilterJointFTLAllShift
		{
			get
			{
				return this._FilterJointFTLAllShift;
			}
			internal set
			{
				this._FilterJointFTLAllShift = value;
			}
		}
		private uint _FilterJointFTLComShift;
		public uint FilterJointFTLComShift
		{
			get
			{
				return this._FilterJointFTLComShift;
			}
			internal set
			{

				this._FilterJointFTLComShift = value;
			}
		}
		private uint _FilterJointFTLDedShift;
		public uint FilterJointFTLDedShift
		{
			get
			{
				return this._FilterJointFTLDedShift;
			}
			internal set
			{
				this._FilterJointFTLDedShift = value;
			}
		}
		private uint _FilteredDwptsCALDARIO;
		public uint FilteredDwptsCALDARIO
		{
			get
			{
				return this._FilteredDwptsCALDARIO;
			}
			internal set
			{
				this._FilteredDwptsCALDARIO = value;
			}
		}
		private uint _FilteredMidCALDARIO;
		public uint FilteredMidCALDARIO
		{
			get
			{
				return this._FilteredMidCALDARIO;
			}
			internal set
			{
				this._FilteredMidCALDARIO = value;
			}
		}
		private short _FreqPhasorI;
		public short FreqPhasorI
		{
			get
			{
				return this._FreqPhasorI;
			}
			internal set
			{
				this._FreqPhasorI = value;
			}
		}
		private short _FreqPhasorQ;
		public short FreqPhasorQ
		{
			get
			{
				return this._FreqPhasorQ;
			}
			internal set
			{
				this._FreqPhasorQ = value;
			}
		}
		private uint _DwptsCALDARIO;
		public uint DwptsCALDARIO
		{
			get
			{
				return this._DwptsCALDARIO;
			}
			internal set
			{
				this._DwptsCALDARIO = value;
			}
		}
		private ushort _DwptsSINR;
		public ushort DwptsSINR
		{
			get
			{
				return this._DwptsSINR;
			}
			internal set
			{
				this._DwptsSINR = value;
			}
		}
		private ushort _FilteredMidSINRAllShift;
		public ushort FilteredMidSINRAllShift
		{
			get
			{
				return this._FilteredMidSINRAllShift;
			}
			internal set
			{

				this._FilteredMidSINRAllShift = value;
			}
		}
		private ushort _FilteredMidSINRComShift;
		public ushort FilteredMidSINRComShift
		{
			get
			{
				return this._FilteredMidSINRComShift;
			}
			internal set
			{

				this._FilteredMidSINRComShift = value;
			}
		}
		private ushort _FilteredMidSINRSelShift;
		public ushort FilteredMidSINRSelShift
		{
			get
			{
				return this._FilteredMidSINRSelShift;
			}
			internal set
			{

				this._FilteredMidSINRSelShift = value;
			}
		}
		private ushort _FilteredDwptsSINR;
		public ushort FilteredDwptsSINR
		{
			get
			{
				return this._FilteredDwptsSINR;
			}
			internal set
			{
				this._FilteredDwptsSINR = value;
			}
		}
		private TagVer11 _OptionalVer11;
		public TagVer11 OptionalVer11
		{
			get
			{
				return this._OptionalVer11;
			}
			internal set
			{
				this._OptionalVer11 = value;
			}
		}
		public ReadOnlyCollection<SlotInfoElement> SlotInfo
		{
			get
			{
				if (null == this.m_slotInfo)
				{
					this.m_slotInfo = new ReadOnlyCollection<SlotInfoElement>(new List<SlotInfoElement>());
				}
				return this.m_slotInfo;
			}
			internal set
			{
				this.m_slotInfo = value;
			}
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaFwTrackingLoopResults));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommTdscdmaFwTrackingLoopResults(identity, data);
		}
		protected QualcommTdscdmaFwTrackingLoopResults(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(
			DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Version != 9 && this.Version != 11)
			{
				context.AddRangeFaultWarning("", this.Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.RxAntennaIndexEnum = (RxAntennaIndexEnum)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			cursor.Move(6); // Skip reserved
			uint word0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16); //word 0

			byte[] subframe_data = new byte[2];
			Cursor subframe_cursor = new ReverseCursor(16, true);
			subframe_data[0] = (byte)((word0 >> 8) & 0xFF);
			subframe_data[1] = (byte)((word0 & 0xFF));
			this.SubFrame = (ushort)DataBitConverter.ToUInt32BigEndian(subframe_data, subframe_cursor, 13);

			this.Slot = (byte)DataBitConverter.ToUInt32BigEndian(subframe_data, subframe_cursor, 3);
			this.PrimaryFreq = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.WorkingFreq = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MeasuredFreq = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.StmrTS0Start = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.YtlResidualAdjust = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.StmrFCW = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.T1BYT2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.T2BYT1M1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RxRotatorPhase = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TxPDA = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TxRotatorPhase = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CorrectedOffsetSmplSeverQ16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CorrectedOffsetRXFEQ16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			word0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32); //word 0

			byte[] data = new byte[4];
			Cursor word0_cursor = new ReverseCursor(32, true);
			data[0] = (byte)((word0 >> 24) & 0xFF);
			data[1] = (byte)((word0 >> 16) & 0xFF);
			data[2] = (byte)((word0 >> 8) & 0xFF);
			data[3] = (byte)((word0 & 0xFF));
			this.MidIndex = DataBitConverter.ToByteBigEndian(data, word0_cursor);
			word0_cursor.Move(24);
			this.FilteredFreq = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilteredTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilteredDwptsFTL = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilterMidFTLAllShift = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilterMidFTLComShift = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilterMidFTLDedShift = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilterDataAidedFTL = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilterJointFTLAllShift = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilterJointFTLComShift = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilterJointFTLDedShift = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilteredDwptsCALDARIO = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FilteredMidCALDARIO = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.FreqPhasorI = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.FreqPhasorQ = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.DwptsCALDARIO = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.DwptsSINR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FilteredMidSINRAllShift = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FilteredMidSINRComShift = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FilteredMidSINRSelShift = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FilteredDwptsSINR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(16); // Skip reserved
			if ((this.Version == 11))
			{
				this.OptionalVer11 = new TagVer11();
				this.OptionalVer11.Decode(frame, cursor, context);
			}
			List<SlotInfoElement> SlotInfoTemp = new List<SlotInfoElement>(7);
			for (int i = 0; i < 7; i++)
			{
				SlotInfoElement SlotInfoElementTemp = new SlotInfoElement();
				SlotInfoElementTemp.Decode(frame, cursor, context, this.Version);
				SlotInfoTemp.Add(SlotInfoElementTemp);
			}
			SlotInfo = new ReadOnlyCollection<SlotInfoElement>(SlotInfoTemp);
		}
	}
}
