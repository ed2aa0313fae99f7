using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSecondaryCCPCHInfoDiff_MBMS
	{
		#region Public Properties
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
		public IeSecondaryScramblingCode OptionalsecondaryScramblingCode{get; internal set;}
		public byte sttd_Indicator{get; internal set;}
		public IeSF256_AndCodeNumber Optionalsf_AndCodeNumber{get; internal set;}
		public IeTimingOffset OptionaltimingOffset{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSecondaryScramblingCode secondaryScramblingCode = new IeSecondaryScramblingCode();
				secondaryScramblingCode.Decode(frame, cursor, context);
				this.OptionalsecondaryScramblingCode = secondaryScramblingCode;
			}
			this.sttd_Indicator = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeSF256_AndCodeNumber sf256_AndCodeNumber = new IeSF256_AndCodeNumber();
				sf256_AndCodeNumber.Decode(frame, cursor, context);
				this.Optionalsf_AndCodeNumber = sf256_AndCodeNumber;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeTimingOffset timingOffset = new IeTimingOffset();
				timingOffset.Decode(frame, cursor, context);
				this.OptionaltimingOffset = timingOffset;
			}
		}
		#endregion
	}
}
#endregion
