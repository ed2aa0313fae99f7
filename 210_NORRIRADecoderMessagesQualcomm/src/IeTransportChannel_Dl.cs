using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    ///
    /// Auto Generated class
    /// </summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannel_Dl
    {
		private byte _DlTrChanId = 0;
		public byte DlTrChanId
		{
			get{
				return _DlTrChanId;
			}
			internal set{
				_DlTrChanId = value;
			}
		}
		private byte _DlChanType = 0;
		public byte DlChanType
		{
			get{
				return _DlChanType;
			}
			internal set{
				_DlChanType = value;
			}
		}
		private byte _CodeRate = 0;
		public byte CodeRate
		{
			get{
				return _CodeRate;
			}
			internal set{
				_CodeRate = value;
			}
		}
		private byte _NumCrc = 0;
		public byte NumCrc
		{
			get{
				return _NumCrc;
			}
			internal set{
				_NumCrc = value;
			}
		}
		private byte _TtiFmt = 0;
		public byte TtiFmt
		{
			get{
				return _TtiFmt;
			}
			internal set{
				_TtiFmt = value;
			}
		}
		private ushort _RmAttr = 0;
		public ushort RmAttr
		{
			get{
				return _RmAttr;
			}
			internal set{
				_RmAttr = value;
			}
		}
		private byte _NumTf = 0;
		public byte NumTf
		{
			get{
				return _NumTf;
			}
			internal set{
				_NumTf = value;
			}
		}
		private byte _TfInfoBase = 0;
		public byte TfInfoBase
		{
			get{
				return _TfInfoBase;
			}
			internal set{
				_TfInfoBase = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			DlTrChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (DlTrChanId > 64)
			{
				context.AddRangeFaultWarning("Invalid value for drTrChanId: " + DlTrChanId, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			DlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (DlChanType > 5)
			{
				context.AddRangeFaultWarning("Invalid value for DlChanType: " + DlChanType, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			CodeRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (CodeRate > 3)
			{
				context.AddRangeFaultWarning("Invalid value for CodeRate: " + CodeRate, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			NumCrc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumCrc > 4)
			{
				context.AddRangeFaultWarning("Invalid value for NumCrc: " + NumCrc, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			TtiFmt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (TtiFmt > 3)
			{
				context.AddRangeFaultWarning("Invalid value for TtiFmt: " + TtiFmt, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			RmAttr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (RmAttr < 1 || RmAttr > 256)
			{
				context.AddRangeFaultWarning("Invalid value for RmAttr: " + RmAttr, cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			
			NumTf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumTf < 1 || NumTf > 64)
			{
				context.AddRangeFaultWarning("Invalid value for NumTf: " + NumTf, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			TfInfoBase = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
		}
    }
}
