namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
   
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRadioBearerReconfiguration_v7d0ext_IEs
{

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeUL_EDCH_Information_ext Optionalul_EDCH_Information { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap ie0 = new IeAsn1OptionalBitmap();
		ie0.Decode(frame, cursor, context, 1);
		BitmapOfOptionalFlags = ie0;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeUL_EDCH_Information_ext ie1 = new IeUL_EDCH_Information_ext();
			ie1.Decode(frame, cursor, context);
			Optionalul_EDCH_Information = ie1;
		} // end of if
	}

} // end of class IeRadioBearerReconfiguration_v7d0ext_IEs
}
