using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTCRI_SetTvpPacking
	{
		private byte _packingMode;

		private ushort _bufferSize;

		private ushort _timeout;

		private ushort _maxSize;

		public byte packingMode
		{
			get
			{
				return _packingMode;
			}
			internal set
			{
				_packingMode = value;
			}
		}

		public ushort bufferSize
		{
			get
			{
				return _bufferSize;
			}
			internal set
			{
				_bufferSize = value;
			}
		}

		public ushort timeout
		{
			get
			{
				return _timeout;
			}
			internal set
			{
				_timeout = value;
			}
		}

		public ushort maxSize
		{
			get
			{
				return _maxSize;
			}
			internal set
			{
				_maxSize = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			packingMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			bufferSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			timeout = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			maxSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
