using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeAntenna3And4_D_CPICH
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // Optionals Bitmap
        IeAsn1OptionalBitmap Antenna3And4_D_CPICHBitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
		Antenna3And4_D_CPICHBitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 4);
		BitmapOfOptionalFlags = Antenna3And4_D_CPICHBitmapOfOptionalFlagsTemp;

		// Optional <antenna3-D-CPICH>
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			IeAntenna3_D_CPICH Antenna3_D_CPICHTemp = new IeAntenna3_D_CPICH();
			Antenna3_D_CPICHTemp.Decode(frame, cursor, context);
			Optionalantenna3_D_CPICH = Antenna3_D_CPICHTemp;
		}

		// Optional <antenna4-D-CPICH>
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			IeAntenna4_D_CPICH Antenna4_D_CPICH = new IeAntenna4_D_CPICH();
			Antenna4_D_CPICH.Decode(frame, cursor, context);
			Optionalantenna4_D_CPICH = Antenna4_D_CPICH;
		}

		// Optional <d-cpich-PowerOffset-Mimo>
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		{
			IeD_CPICH_PowerOffset_4x4MIMO D_CPICH_PowerOffset_4x4MIMOTemp = new IeD_CPICH_PowerOffset_4x4MIMO();
			D_CPICH_PowerOffset_4x4MIMOTemp.Decode(frame, cursor, context);
			Optionald_cpich_PowerOffset_Mimo = D_CPICH_PowerOffset_4x4MIMOTemp;
		}

        // Optional <initialD-CPICHStatus>
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
		{
			IeDummyIE InitialD_CPICHStatusTemp = new IeDummyIE();
			InitialD_CPICHStatusTemp.Decode(frame, cursor, context);
			OptionalinitialD_CPICHStatus = InitialD_CPICHStatusTemp;
		}

	}

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeAntenna3_D_CPICH Optionalantenna3_D_CPICH { get; internal set; }
	public IeAntenna4_D_CPICH Optionalantenna4_D_CPICH { get; internal set; }
	public IeD_CPICH_PowerOffset_4x4MIMO Optionald_cpich_PowerOffset_Mimo { get; internal set; }
	public IeDummyIE OptionalinitialD_CPICHStatus { get; internal set; }
}
}
