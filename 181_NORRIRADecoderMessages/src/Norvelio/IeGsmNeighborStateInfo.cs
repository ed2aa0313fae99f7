using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmNeighborStateInfo
	{
		private ushort _Arfcn;
		private byte _Bsic;
		private byte _NeighborStateBitmap;

		public ushort Arfcn
		{
			get
			{
				return _Arfcn;
			}

			internal set
			{
				_Arfcn = value;
			}
		}

		public byte Bsic
		{
			get
			{
				return _Bsic;
			}

			internal set
			{
				_Bsic = value;
			}
		}

		public byte NeighborStateBitmap
		{
			get
			{
				return _NeighborStateBitmap;
			}

			internal set
			{
				_NeighborStateBitmap = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			Bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NeighborStateBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
