using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeForwardDedicatedChannelSetMask
	{
		private byte numScch;

		private byte dcch;

		private byte sch1;

		private byte sch0;

		private byte fch;

		public byte NumScch
		{
			get
			{
				return numScch;
			}
			internal set
			{
				numScch = value;
			}
		}

		public byte DCCH
		{
			get
			{
				return dcch;
			}
			internal set
			{
				dcch = value;
			}
		}

		public byte SCH1
		{
			get
			{
				return sch1;
			}
			internal set
			{
				sch1 = value;
			}
		}

		public byte SCH0
		{
			get
			{
				return sch0;
			}
			internal set
			{
				sch0 = value;
			}
		}

		public byte FCH
		{
			get
			{
				return fch;
			}
			internal set
			{
				fch = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(1);
			NumScch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			DCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			SCH1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			SCH0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			FCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}

		public IeForwardDedicatedChannelSetMask()
		{
		}
	}
}
