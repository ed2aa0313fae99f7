using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapSoundingDataA
	{
		private ReadOnlyCollection<IeUlMapSoundingDataSymbolA> m_dataPerSymbolList;
		private ushort m_NumSoundingSymbols;
		private ushort m_SeparabilityType;
		private ushort m_MaxCyclicShiftedIndexP;
		private ushort m_DecimationValueD;
		private ushort m_DecimationOffsetRand;
		private ushort m_numberOfDataPerSymbol;
		
		public ushort NumSoundingSymbols
		{
			get
			{
				return this.m_NumSoundingSymbols;
			}
			internal set
			{
				this.m_NumSoundingSymbols = value;
			}
		}
		
		public ushort SeparabilityType
		{
			get
			{
				return this.m_SeparabilityType;
			}
			internal set
			{
				this.m_SeparabilityType = value;
			}
		}
		
		public ushort MaxCyclicShiftedIndexP
		{
			get
			{
				return this.m_MaxCyclicShiftedIndexP;
			}
			internal set
			{
				this.m_MaxCyclicShiftedIndexP = value;
			}
		}
		
		public ushort DecimationValueD
		{
			get
			{
				return this.m_DecimationValueD;
			}
			internal set
			{
				this.m_DecimationValueD = value;
			}
		}
		
		public ushort DecimationOffsetRand
		{
			get
			{
				return this.m_DecimationOffsetRand;
			}
			internal set
			{
				this.m_DecimationOffsetRand = value;
			}
		}
		
		public ushort numberOfDataPerSymbol
		{
			get
			{
				return this.m_numberOfDataPerSymbol;
			}
			internal set
			{
				this.m_numberOfDataPerSymbol = value;
			}
		}
		
		public ReadOnlyCollection<IeUlMapSoundingDataSymbolA> DataPerSymbolList
		{
			get
			{
				if (this.m_dataPerSymbolList == null)
				{
					this.m_dataPerSymbolList = new ReadOnlyCollection<IeUlMapSoundingDataSymbolA>(new List<IeUlMapSoundingDataSymbolA>());
				}
				return this.m_dataPerSymbolList;
			}
			internal set
			{
				this.m_dataPerSymbolList = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.NumSoundingSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SeparabilityType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MaxCyclicShiftedIndexP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.DecimationValueD = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.DecimationOffsetRand = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.numberOfDataPerSymbol = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int capacity;
			if ((ulong)this.numberOfDataPerSymbol > 65536UL)
			{
				capacity = 65536;
			}
			else
			{
				capacity = (int)this.numberOfDataPerSymbol;
			}
			List<IeUlMapSoundingDataSymbolA> list = new List<IeUlMapSoundingDataSymbolA>(capacity);
			for (int i = 0; i < (int)this.numberOfDataPerSymbol; i++)
			{
				if (i >= 65536)
				{
					break;
				}
				IeUlMapSoundingDataSymbolA item = new IeUlMapSoundingDataSymbolA();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			this.DataPerSymbolList = new ReadOnlyCollection<IeUlMapSoundingDataSymbolA>(list);
		}
	}
}
