using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeFingerInfoTAFingerVer2
	{
		private byte fingId;
		
		public byte FingId
		{
			get
			{
				return fingId;
			}
			internal set
			{
				fingId = value;
			}
		}
		
		private byte lockStatus;
		
		public byte LockStatus
		{
			get
			{
				return lockStatus;
			}
			internal set
			{
				lockStatus = value;
			}
		}
		
		private byte tpcIdx;
		
		public byte TpcIdx
		{
			get
			{
				return tpcIdx;
			}
			internal set
			{
				tpcIdx = value;
			}
		}
		
		private uint fingPos;
		
		public uint FingPos
		{
			get
			{
				return fingPos;
			}
			internal set
			{
				fingPos = value;
			}
		}
		
		private byte hsReferenceFinger;
		
		public byte HsReferenceFinger
		{
			get
			{
				return hsReferenceFinger;
			}
			internal set
			{
				hsReferenceFinger = value;
			}
		}
		
		private byte hsEnable;
		
		public byte HsEnable
		{
			get
			{
				return hsEnable;
			}
			internal set
			{
				hsEnable = value;
			}
		}
		
		private byte hsCellIndex;
		
		public byte HsCellIndex
		{
			get
			{
				return hsCellIndex;
			}
			internal set
			{
				hsCellIndex = value;
			}
		}
		
		private byte nbrCellRefFing;
		
		public byte NbrCellRefFing
		{
			get
			{
				return nbrCellRefFing;
			}
			internal set
			{
				nbrCellRefFing = value;
			}
		}
		
		private byte servCellRefFing;
		
		public byte ServCellRefFing
		{
			get
			{
				return servCellRefFing;
			}
			internal set
			{
				servCellRefFing = value;
			}
		}
		
		private byte fingState;
		
		public byte FingState
		{
			get
			{
				return fingState;
			}
			internal set
			{
				fingState = value;
			}
		}
		
		private byte fingAssingState;
		
		public byte FingAssingState
		{
			get
			{
				return fingAssingState;
			}
			internal set
			{
				fingAssingState = value;
			}
		}
		
		private byte fingCpichDiv;
		
		public byte FingCpichDiv
		{
			get
			{
				return fingCpichDiv;
			}
			internal set
			{
				fingCpichDiv = value;
			}
		}
		
		private IeQualcommFingerChipEnergy cpichEnrField;
		
		public IeQualcommFingerChipEnergy cpichEnr
		{
			get
			{
				return cpichEnrField;
			}
			internal set
			{
				cpichEnrField = value;
			}
		}
		
		private IeQualcommFingerChipEnergy cpichEnrDivField;
		
		public IeQualcommFingerChipEnergy cpichEnrDiv
		{
			get
			{
				return cpichEnrDivField;
			}
			internal set
			{
				cpichEnrDivField = value;
			}
		}
		
		private IeQualcommFingerChipEnergy cpichEnrTotField;
		
		public IeQualcommFingerChipEnergy cpichEnrTot
		{
			get
			{
				return cpichEnrTotField;
			}
			internal set
			{
				cpichEnrTotField = value;
			}
		}
		
		private IeFingerInfoTAFingerVer2.TagROT optionalROT;
		
		public IeFingerInfoTAFingerVer2.TagROT OptionalROT
		{
			get
			{
				return optionalROT;
			}
			internal set
			{
				optionalROT = value;
			}
		}
		
		private IeFingerInfoTAFingerVer2.TagNO_ROT optionalNO_ROT;
		
		public IeFingerInfoTAFingerVer2.TagNO_ROT OptionalNO_ROT
		{
			get
			{
				return optionalNO_ROT;
			}
			internal set
			{
				optionalNO_ROT = value;
			}
		}
		
		private IeFingerInfoTAFingerVer2.TagSEC_SC_INCL optionalSEC_SC_INCL;
		
		public IeFingerInfoTAFingerVer2.TagSEC_SC_INCL OptionalSEC_SC_INCL
		{
			get
			{
				return optionalSEC_SC_INCL;
			}
			internal set
			{
				optionalSEC_SC_INCL = value;
			}
		}
		
		private IeFingerInfoTAFingerVer2.TagNO_SEC_SC optionalNO_SEC_SC;
		
		public IeFingerInfoTAFingerVer2.TagNO_SEC_SC OptionalNO_SEC_SC
		{
			get
			{
				return optionalNO_SEC_SC;
			}
			internal set
			{
				optionalNO_SEC_SC = value;
			}
		}
		
		private byte cpichChanCode;
		
		public byte CpichChanCode
		{
			get
			{
				return cpichChanCode;
			}
			internal set
			{
				cpichChanCode = value;
			}
		}
		
		private IeFingerInfoTAFingerVer2.TagHWCH_V2 optionalHWCH_V2;
		
		public IeFingerInfoTAFingerVer2.TagHWCH_V2 OptionalHWCH_V2
		{
			get
			{
				return optionalHWCH_V2;
			}
			internal set
			{
				optionalHWCH_V2 = value;
			}
		}
		
		private IeFingerInfoTAFingerVer2.TagHWCH_V1 optionalHWCH_V1;
		
		public IeFingerInfoTAFingerVer2.TagHWCH_V1 OptionalHWCH_V1
		{
			get
			{
				return optionalHWCH_V1;
			}
			internal set
			{
				optionalHWCH_V1 = value;
			}
		}
		
		private IeFingerInfoTAFingerVer2.TagPAIR_EUL optionalPAIR_EUL;
		
		public IeFingerInfoTAFingerVer2.TagPAIR_EUL OptionalPAIR_EUL
		{
			get
			{
				return optionalPAIR_EUL;
			}
			internal set
			{
				optionalPAIR_EUL = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
		{
			FingId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (FingId > 11)
			{
				context.AddRangeFaultWarning("", FingId, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			LockStatus = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (LockStatus > 15)
			{
				context.AddRangeFaultWarning("", LockStatus, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			TpcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			FingPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			cursor.Move(2);
			HsReferenceFinger = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			HsEnable = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(1);
			HsCellIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			cursor.Move(4);
			NbrCellRefFing = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ServCellRefFing = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			FingState = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			FingAssingState = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			FingCpichDiv = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			IeQualcommFingerChipEnergy energy = new IeQualcommFingerChipEnergy();
			energy.Decode(frame, cursor, context);
			cpichEnr = energy;
			IeQualcommFingerChipEnergy energyDiv = new IeQualcommFingerChipEnergy();
			energyDiv.Decode(frame, cursor, context);
			cpichEnrDiv = energyDiv;
			IeQualcommFingerChipEnergy energyTot = new IeQualcommFingerChipEnergy();
			energyTot.Decode(frame, cursor, context);
			cpichEnrTot = energyTot;
			if (logCode == 16406)
			{
				IeFingerInfoTAFingerVer2.TagROT rot = new IeFingerInfoTAFingerVer2.TagROT();
				rot.Decode(frame, cursor, context);
				OptionalROT = rot;
			}
			else
			{
				IeFingerInfoTAFingerVer2.TagNO_ROT noRot = new IeFingerInfoTAFingerVer2.TagNO_ROT();
				noRot.Decode(frame, cursor, context);
				OptionalNO_ROT = noRot;
			}
			if (logCode == 16406)
			{
				IeFingerInfoTAFingerVer2.TagSEC_SC_INCL secSc = new IeFingerInfoTAFingerVer2.TagSEC_SC_INCL();
				secSc.Decode(frame, cursor, context);
				OptionalSEC_SC_INCL = secSc;
			}
			else
			{
				IeFingerInfoTAFingerVer2.TagNO_SEC_SC noSecSc = new IeFingerInfoTAFingerVer2.TagNO_SEC_SC();
				noSecSc.Decode(frame, cursor, context);
				OptionalNO_SEC_SC = noSecSc;
			}
			CpichChanCode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (logCode == 16406)
			{
				IeFingerInfoTAFingerVer2.TagHWCH_V2 hwchV2 = new IeFingerInfoTAFingerVer2.TagHWCH_V2();
				hwchV2.Decode(frame, cursor, context);
				OptionalHWCH_V2 = hwchV2;
			}
			else
			{
				IeFingerInfoTAFingerVer2.TagHWCH_V1 hwchV1 = new IeFingerInfoTAFingerVer2.TagHWCH_V1();
				hwchV1.Decode(frame, cursor, context);
				OptionalHWCH_V1 = hwchV1;
			}
			if (logCode == 16406)
			{
				IeFingerInfoTAFingerVer2.TagPAIR_EUL ie = new IeFingerInfoTAFingerVer2.TagPAIR_EUL();
				ie.Decode(frame, cursor, context);
				OptionalPAIR_EUL = ie;
			}
		}
		
		public IeFingerInfoTAFingerVer2()
		{
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagROT
		{
			private short rotator;
			
			public short Rotator
			{
				get
				{
					return rotator;
				}
				internal set
				{
					rotator = value;
				}
			}
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Rotator = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
			
			public TagROT()
			{
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagNO_ROT
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(16);
			}
			
			public TagNO_ROT()
			{
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagSEC_SC_INCL
		{
			private ushort primaryScramblingCode;
			
			public ushort PrimaryScramblingCode
			{
				get
				{
					return primaryScramblingCode;
				}
				internal set
				{
					primaryScramblingCode = value;
				}
			}
			
			private byte secondaryScramblingCode;
			
			public byte SecondaryScramblingCode
			{
				get
				{
					return secondaryScramblingCode;
				}
				internal set
				{
					secondaryScramblingCode = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] bytes = new byte[2];
				Cursor bitCursor = new Cursor<byte>(16, true);
				bytes[0] = (byte) ((raw >> 8) & (uint) 255L);
				bytes[1] = (byte) (raw & (uint) 255L);
				PrimaryScramblingCode = (ushort) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 12);
				SecondaryScramblingCode = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 4);
			}
			
			public TagSEC_SC_INCL()
			{
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagNO_SEC_SC
		{
			private ushort primScCodeIdx;
			
			public ushort PrimScCodeIdx
			{
				get
				{
					return primScCodeIdx;
				}
				internal set
				{
					primScCodeIdx = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				PrimScCodeIdx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			
			public TagNO_SEC_SC()
			{
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagHWCH_V2
		{
			private byte hich;
			
			public byte Hich
			{
				get
				{
					return hich;
				}
				internal set
				{
					hich = value;
				}
			}
			
			private byte rgch;
			
			public byte Rgch
			{
				get
				{
					return rgch;
				}
				internal set
				{
					rgch = value;
				}
			}
			
			private byte agch;
			
			public byte Agch
			{
				get
				{
					return agch;
				}
				internal set
				{
					agch = value;
				}
			}
			
			private byte dpch;
			
			public byte Dpch
			{
				get
				{
					return dpch;
				}
				internal set
				{
					dpch = value;
				}
			}
			
			private byte aich;
			
			public byte Aich
			{
				get
				{
					return aich;
				}
				internal set
				{
					aich = value;
				}
			}
			
			private byte pich;
			
			public byte Pich
			{
				get
				{
					return pich;
				}
				internal set
				{
					pich = value;
				}
			}
			
			private byte sccpch1;
			
			public byte Sccpch1
			{
				get
				{
					return sccpch1;
				}
				internal set
				{
					sccpch1 = value;
				}
			}
			
			private byte sccpch0;
			
			public byte Sccpch0
			{
				get
				{
					return sccpch0;
				}
				internal set
				{
					sccpch0 = value;
				}
			}
			
			private byte pccpchN;
			
			public byte PccpchN
			{
				get
				{
					return pccpchN;
				}
				internal set
				{
					pccpchN = value;
				}
			}
			
			private byte pccpchS;
			
			public byte PccpchS
			{
				get
				{
					return pccpchS;
				}
				internal set
				{
					pccpchS = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] bytes = new byte[2];
				Cursor bitCursor = new Cursor<byte>(16, true);
				bytes[0] = (byte) ((raw >> 8) & (uint) 255L);
				bytes[1] = (byte) (raw & (uint) 255L);
				bitCursor.Move(6);
				Hich = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Rgch = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Agch = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Dpch = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Aich = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Pich = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Sccpch1 = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Sccpch0 = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				PccpchN = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				PccpchS = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
			}
			
			public TagHWCH_V2()
			{
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagHWCH_V1
		{
			private byte dpch;
			
			public byte Dpch
			{
				get
				{
					return dpch;
				}
				internal set
				{
					dpch = value;
				}
			}
			
			private byte aich;
			
			public byte Aich
			{
				get
				{
					return aich;
				}
				internal set
				{
					aich = value;
				}
			}
			
			private byte pich;
			
			public byte Pich
			{
				get
				{
					return pich;
				}
				internal set
				{
					pich = value;
				}
			}
			
			private byte sccpch1;
			
			public byte Sccpch1
			{
				get
				{
					return sccpch1;
				}
				internal set
				{
					sccpch1 = value;
				}
			}
			
			private byte sccpch0;
			
			public byte Sccpch0
			{
				get
				{
					return sccpch0;
				}
				internal set
				{
					sccpch0 = value;
				}
			}
			
			private byte pccpchN;
			
			public byte PccpchN
			{
				get
				{
					return pccpchN;
				}
				internal set
				{
					pccpchN = value;
				}
			}
			
			private byte pccpchS;
			
			public byte PccpchS
			{
				get
				{
					return pccpchS;
				}
				internal set
				{
					pccpchS = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] bytes = new byte[2];
				Cursor bitCursor = new Cursor<byte>(16, true);
				bytes[0] = (byte) ((raw >> 8) & (uint) 255L);
				bytes[1] = (byte) (raw & (uint) 255L);
				bitCursor.Move(9);
				Dpch = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Aich = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Pich = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Sccpch1 = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				Sccpch0 = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				PccpchN = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
				PccpchS = (byte) DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
			}
			
			public TagHWCH_V1()
			{
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagPAIR_EUL
		{
			private byte fingerAntenna;
			
			public byte FingerAntenna
			{
				get
				{
					return fingerAntenna;
				}
				internal set
				{
					fingerAntenna = value;
				}
			}
			
			private byte pairedFingerIndex;
			
			public byte PairedFingerIndex
			{
				get
				{
					return pairedFingerIndex;
				}
				internal set
				{
					pairedFingerIndex = value;
				}
			}
			
			private byte pairMode;
			
			public byte PairMode
			{
				get
				{
					return pairMode;
				}
				internal set
				{
					pairMode = value;
				}
			}
			
			private byte eulActive;
			
			public byte EUL_Active
			{
				get
				{
					return eulActive;
				}
				internal set
				{
					eulActive = value;
				}
			}
			
			private byte eulServingCellRefFinger;
			
			public byte EUL_ServingCellRefFinger
			{
				get
				{
					return eulServingCellRefFinger;
				}
				internal set
				{
					eulServingCellRefFinger = value;
				}
			}
			
			private byte eulServingCell;
			
			public byte EUL_ServingCell
			{
				get
				{
					return eulServingCell;
				}
				internal set
				{
					eulServingCell = value;
				}
			}
			
			private byte eulCellRlsIndex;
			
			public byte EUL_CellRlsIndex
			{
				get
				{
					return eulCellRlsIndex;
				}
				internal set
				{
					eulCellRlsIndex = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(1);
				FingerAntenna = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				PairedFingerIndex = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				PairMode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				cursor.Move(2);
				EUL_Active = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				EUL_ServingCellRefFinger = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				EUL_ServingCell = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				EUL_CellRlsIndex = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
			
			public TagPAIR_EUL()
			{
			}
		}
	}
}
