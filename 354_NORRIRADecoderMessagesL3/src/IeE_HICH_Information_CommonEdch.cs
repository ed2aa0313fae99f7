using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public class IeE_HICH_Information_CommonEdch
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeE_HICH_ChannelisationCode OptionalchannelisationCode { get; internal set; }
		public IeE_HICH_RGCH_SignatureSequence OptionalsignatureSequence { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		    BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
		    this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		    // Decode IE: 'channelisationCode'
		    if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		    {
		        var channelisationCode = new IeE_HICH_ChannelisationCode ();
		        channelisationCode.Decode (frame, cursor, context);
		        this.OptionalchannelisationCode = channelisationCode;
		    }
		    // Decode IE: 'signatureSequence'
		    if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		    {
		        var signatureSequence = new IeE_HICH_RGCH_SignatureSequence ();
		        signatureSequence.Decode (frame, cursor, context);
		        this.OptionalsignatureSequence = signatureSequence;
		    }
		}
	}
}
