using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    ///
    /// Auto Generated class
    /// </summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommCellReselectionWcdmaElement
    {
		private ushort _UARFCN = 0;
		public ushort UARFCN
		{
			get{
				return _UARFCN;
			}
			internal set{
				_UARFCN = value;
			}
		}
		private ushort _PSC = 0;
		public ushort PSC
		{
			get{
				return _PSC;
			}
			internal set{
				_PSC = value;
			}
		}
		private sbyte _RawRscp = 0;
		public sbyte RawRscp
		{
			get{
				return _RawRscp;
			}
			internal set{
				_RawRscp = value;
			}
		}
		private short _RANK_CELL_RSCP = 0;
		public short RANK_CELL_RSCP
		{
			get{
				return _RANK_CELL_RSCP;
			}
			internal set{
				_RANK_CELL_RSCP = value;
			}
		}
		private sbyte _RawEcIo = 0;
		public sbyte RawEcIo
		{
			get{
				return _RawEcIo;
			}
			internal set{
				_RawEcIo = value;
			}
		}
		private short _RANK_EcIo = 0;
		public short RANK_EcIo
		{
			get{
				return _RANK_EcIo;
			}
			internal set{
				_RANK_EcIo = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			UARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			PSC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			RawRscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			
			RANK_CELL_RSCP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			
			RawEcIo = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			
			RANK_EcIo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			
		}
		public EcNo CalculatedEcIo
		{
			get
			{
				if (RawEcIo <= -63)
					return EcNo.InvalidValue;
				return new EcNo(RawEcIo / 2d, NORRIRA.DataModel.Unit.Db);
			}
		}
		public ReceivedSignalCodePower CalculatedRscp
		{
			get
			{
				if (RawEcIo <= -63)
					return ReceivedSignalCodePower.InvalidValue;
				return new ReceivedSignalCodePower((double)(RawRscp - 21), NORRIRA.DataModel.Unit.Dbm);
			}
		}
    }
}
