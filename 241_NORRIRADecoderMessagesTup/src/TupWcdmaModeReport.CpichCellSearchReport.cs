using System;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable][System.ComponentModel.DisplayName("CPICH Cell Search Report")][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TupCpichCellSearchReport)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(TupWcdmaModeReport))]
	public class CpichCellSearchReport : TupWcdmaModeReport
	{
		private System.Byte m_IEI;
		private System.Byte m_length;
		private System.UInt16 m_UARFCN;
		private CpichCellSearchReport.TagSC m_optionalSC;
		private CpichCellSearchReport.TagLEVEL m_optionalLEVEL;
		private CpichCellSearchReport.TagFAILED m_optionalFAILED;
		private CpichCellSearchReport.TagLOST m_optionalLOST;
		private CpichCellSearchReport.TagOK m_optionalOK;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(CpichCellSearchReport));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new CpichCellSearchReport(identity, data);
		}

		protected CpichCellSearchReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		public System.Byte IEI
		{
			get
			{
				return m_IEI;
			}
			internal set
			{
				m_IEI = value;
			}
		}
		
		public System.Byte Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}
		
		public System.UInt16 UARFCN
		{
			get
			{
				return m_UARFCN;
			}
			internal set
			{
				m_UARFCN = value;
			}
		}
		
		public CpichCellSearchReport.TagSC OptionalSC
		{
			get
			{
				return m_optionalSC;
			}
			internal set
			{
				m_optionalSC = value;
			}
		}
		
		public CpichCellSearchReport.TagLEVEL OptionalLEVEL
		{
			get
			{
				return m_optionalLEVEL;
			}
			internal set
			{
				m_optionalLEVEL = value;
			}
		}
		
		public CpichCellSearchReport.TagFAILED OptionalFAILED
		{
			get
			{
				return m_optionalFAILED;
			}
			internal set
			{
				m_optionalFAILED = value;
			}
		}
		
		public CpichCellSearchReport.TagLOST OptionalLOST
		{
			get
			{
				return m_optionalLOST;
			}
			internal set
			{
				m_optionalLOST = value;
			}
		}
		
		public CpichCellSearchReport.TagOK OptionalOK
		{
			get
			{
				return m_optionalOK;
			}
			internal set
			{
				m_optionalOK = value;
			}
		}

		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IEI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IEI < 1 || IEI > 1)
			{
				context.AddRangeFaultWarning("Tag: IEI", IEI, "Range: 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 2 || Length > 6)
			{
				context.AddRangeFaultWarning("Tag: Length", Length, "Range: 2..6", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			UARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (Length >= 4)
			{
				var scrambling = new TagSC();
				scrambling.Decode(frame, cursor, context);
				OptionalSC = scrambling;
			}
			if (Length == 6)
			{
				var level = new TagLEVEL();
				level.Decode(frame, cursor, context);
				OptionalLEVEL = level;
			}
			if (Length == 2)
			{
				var failed = new TagFAILED();
				failed.Decode(frame, cursor, context);
				OptionalFAILED = failed;
				return;
			}
			if (Length == 4)
			{
				var lost = new TagLOST();
				lost.Decode(frame, cursor, context);
				OptionalLOST = lost;
				return;
			}
			if (Length == 6)
			{
				var ok = new TagOK();
				ok.Decode(frame, cursor, context);
				OptionalOK = ok;
			}
		}

		[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public class TagSC
		{
			private System.UInt16 m_SC;

			public System.UInt16 sc
			{
				get
				{
					return m_SC;
				}
				internal set
				{
					m_SC = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				sc = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}

			public TagSC()
			{
			}
		}

		[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public class TagLEVEL
		{
			private NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalStrength m_cpichRscp;
			private NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalLevelDiff m_cpichEcNo;

			public NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalStrength CpichRscp
			{
				get
				{
					return m_cpichRscp;
				}
				internal set
				{
					m_cpichRscp = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalLevelDiff CpichEcNo
			{
				get
				{
					return m_cpichEcNo;
				}
				internal set
				{
					m_cpichEcNo = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalStrength signalStrength = new NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalStrength();
				signalStrength.Decode(frame, cursor, context);
				CpichRscp = signalStrength;
				NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalLevelDiff levelDiff = new NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalLevelDiff();
				levelDiff.Decode(frame, cursor, context);
				CpichEcNo = levelDiff;
			}
		}
		
		[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public class TagFAILED
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_cellSearchFailed;

			public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE cellSearchFailed
			{
				get
				{
					return m_cellSearchFailed;
				}
				internal set
				{
					m_cellSearchFailed = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE dummy = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				dummy.Decode(frame, cursor, context);
				cellSearchFailed = dummy;
			}

			public TagFAILED()
			{
			}
		}
		
		[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public class TagLOST
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_cellLost;

			public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE cellLost
			{
				get
				{
					return m_cellLost;
				}
				internal set
				{
					m_cellLost = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE dummy = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				dummy.Decode(frame, cursor, context);
				cellLost = dummy;
			}

			public TagLOST()
			{
			}
		}
		
		[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public class TagOK
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_cellSearchSuccessful;

			public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE cellSearchSuccessful
			{
				get
				{
					return m_cellSearchSuccessful;
				}
				internal set
				{
					m_cellSearchSuccessful = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE dummy = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				dummy.Decode(frame, cursor, context);
				cellSearchSuccessful = dummy;
			}

			public TagOK()
			{
			}
		}
	}
}
