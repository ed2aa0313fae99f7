using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSSReferenceTimeOnly
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public uint gANSS_tod
		{
			get;
			internal set;
		}

		public byte? OptionalgANSS_timeId
		{
			get;
			internal set;
		}

		public byte? OptionalgANSS_tod_uncertainty
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlag = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlag.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlag;
			this.gANSS_tod = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.OptionalgANSS_timeId = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.OptionalgANSS_tod_uncertainty = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
			}
		}
	}
}
