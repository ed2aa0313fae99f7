namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using global::System;
	using global::NORRIRA.DataModel;
	using global::NORRIRA.Decoder.Framework;
	using global::System.CodeDom.Compiler;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRatEutraPriorityInfo
	{
		private ushort _Earfcn;
		private sbyte _Priority;
		private short _qRxLevMinEutra;
		private byte _ThreshxHigh;
		private byte _ThreshxLow;
		private short _qQualMinEutra;
		private High2Incl _High2Incl;
		private byte _ThreshxHigh2;
		private Low2Incl _Low2Incl;
		private byte _ThreshxLow2;
		
		public ushort Earfcn
		{
			get
			{
				return _Earfcn;
			}
			internal set
			{
				_Earfcn = value;
			}
		}

		public sbyte Priority
		{
			get
			{
				return _Priority;
			}
			internal set
			{
				_Priority = value;
			}
		}
		
		public short qRxLevMinEutra
		{
			get
			{
				return _qRxLevMinEutra;
			}
			internal set
			{
				_qRxLevMinEutra = value;
			}
		}

		public byte ThreshxHigh
		{
			get
			{
				return _ThreshxHigh;
			}
			internal set
			{
				_ThreshxHigh = value;
			}
		}
		
		public byte ThreshxLow
		{
			get
			{
				return _ThreshxLow;
			}
			internal set
			{
				_ThreshxLow = value;
			}
		}
		
		public short qQualMinEutra
		{
			get
			{
				return _qQualMinEutra;
			}
			internal set
			{
				_qQualMinEutra = value;
			}
		}
		
		public High2Incl High2Incl
		{
			get
			{
				return _High2Incl;
			}
			internal set
			{
				_High2Incl = value;
			}
		}

		public byte ThreshxHigh2
		{
			get
			{
				return _ThreshxHigh2;
			}
			internal set
			{
				_ThreshxHigh2 = value;
			}
		}
		
		public Low2Incl Low2Incl
		{
			get
			{
				return _Low2Incl;
			}
			internal set
			{
				_Low2Incl = value;
			}
		}
		
		public byte ThreshxLow2
		{
			get
			{
				return _ThreshxLow2;
			}
			internal set
			{
				_ThreshxLow2 = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Priority = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
			if (Priority < 0 || Priority > 7)
			{
				context.AddRangeFaultWarning("баМ\0МzMЧ", Priority, "шр«ЪD", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			qRxLevMinEutra = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			if (qRxLevMinEutra < -140)
			{
				context.AddRangeFaultWarning("битNЯЧN ьЧ", qRxLevMinEutra, "2-D»МΜ", cursor.BitPosition - 16, cursor.BitPosition - 1);
				ThreshxHigh = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			}
			else if (qRxLevMinEutra <= -44)
			{
				ThreshxHigh = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			}
			else
			{
				context.AddRangeFaultWarning("битNЯЧN ьЧ", qRxLevMinEutra, "2-D»МΜ", cursor.BitPosition - 16, cursor.BitPosition - 1);
				ThreshxHigh = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			}
			if (ThreshxHigh <= 62)
			{
				ThreshxLow = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (ThreshxLow > 62)
				{
					context.AddRangeFaultWarning("баМ\0Ьzrо", ThreshxLow, "2-D»МΜ", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				qQualMinEutra = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				High2Incl = (High2Incl)value;
				ThreshxHigh2 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			}
			else
			{
				context.AddRangeFaultWarning("баМ\0Ьzrо", ThreshxHigh, "2-D»МΜ", cursor.BitPosition - 8, cursor.BitPosition - 1);
				ThreshxLow = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (ThreshxLow > 62)
				{
					context.AddRangeFaultWarning("баМ\0Ьzrо", ThreshxLow, "2-D»МΜ", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				qQualMinEutra = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				High2Incl = (High2Incl)value;
				ThreshxHigh2 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			}
			uint num = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			Low2Incl = (Low2Incl)num;
			ThreshxLow2 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
	}	
}
