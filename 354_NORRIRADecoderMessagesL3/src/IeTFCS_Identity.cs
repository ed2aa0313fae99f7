using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTFCS_Identity
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// Optionals Bitmap
		IeAsn1OptionalBitmap TfcsIdentityBitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
		TfcsIdentityBitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 1);
		BitmapOfOptionalFlags = TfcsIdentityBitmapOfOptionalFlagsTemp;

		// Optional <tfcs-ID>
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			IeTFCS_IdentityPlain TfcsIdentityTfcsIdTemp = new IeTFCS_IdentityPlain();
			TfcsIdentityTfcsIdTemp.Decode(frame, cursor, context);
			Optionaltfcs_ID = TfcsIdentityTfcsIdTemp;
		}

		// ------ sharedChannelIndicator

        sharedChannelIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }
	public byte sharedChannelIndicator { get; internal set; }
}
}
