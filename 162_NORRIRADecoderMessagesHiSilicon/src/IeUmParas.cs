using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUmParas
	{
		private ushort largestPduSizeValue;

		private byte dlRlcLiSizeValue;

		private byte noExplicitDiscardValue;

		private byte timerOsdValue;

		private byte windowSizeOsdValue;

		private byte timerDarValue;

		private byte windowSizeDarValue;

		public ushort largestPduSize
		{
			get
			{
				return largestPduSizeValue;
			}
			internal set
			{
				largestPduSizeValue = value;
			}
		}

		public byte dlRlcLiSize
		{
			get
			{
				return dlRlcLiSizeValue;
			}
			internal set
			{
				dlRlcLiSizeValue = value;
			}
		}

		public byte noExplicitDiscard
		{
			get
			{
				return noExplicitDiscardValue;
			}
			internal set
			{
				noExplicitDiscardValue = value;
			}
		}

		public byte timerOSD
		{
			get
			{
				return timerOsdValue;
			}
			internal set
			{
				timerOsdValue = value;
			}
		}

		public byte windowSizeOSD
		{
			get
			{
				return windowSizeOsdValue;
			}
			internal set
			{
				windowSizeOsdValue = value;
			}
		}

		public byte timerDAR
		{
			get
			{
				return timerDarValue;
			}
			internal set
			{
				timerDarValue = value;
			}
		}

		public byte windowSizeDAR
		{
			get
			{
				return windowSizeDarValue;
			}
			internal set
			{
				windowSizeDarValue = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			largestPduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			dlRlcLiSize = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			noExplicitDiscard = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			timerOSD = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			windowSizeOSD = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			timerDAR = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			windowSizeDAR = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
	}
}
