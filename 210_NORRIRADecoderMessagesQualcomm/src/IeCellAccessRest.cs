using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    ///
    /// Auto Generated class
    /// </summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellAccessRest
    {
		private byte _reserved = 0;
		public byte Reserved
		{
			get{
				return _reserved;
			}
			internal set{
				_reserved = value;
			}
		}
		private byte _ueCamp = 0;
		public byte UeCamp
		{
			get{
				return _ueCamp;
			}
			internal set{
				_ueCamp = value;
			}
		}
		private byte _cellResForSolsa = 0;
		public byte CellResForSolsa
		{
			get{
				return _cellResForSolsa;
			}
			internal set{
				_cellResForSolsa = value;
			}
		}
		private byte _cellReserved = 0;
		public byte CellReserved
		{
			get{
				return _cellReserved;
			}
			internal set{
				_cellReserved = value;
			}
		}
		private byte _cellBarred = 0;
		public byte CellBarred
		{
			get{
				return _cellBarred;
			}
			internal set{
				_cellBarred = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			
			UeCamp = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			CellResForSolsa = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			CellReserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			CellBarred = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
		}
    }
}
