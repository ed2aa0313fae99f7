using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDL_UM_RLC_Mode_r6
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// Optionals Bitmap
		IeAsn1OptionalBitmap DLUMRLCModeRBitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
		DLUMRLCModeRBitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlags = DLUMRLCModeRBitmapOfOptionalFlagsTemp;

		// ------ dl-UM-RLC-LI-size
        Int32 dl_UM_RLC_LI_sizeTemp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        dl_UM_RLC_LI_size = (DL_UM_RLC_LI_size)dl_UM_RLC_LI_sizeTemp;

		// Optional <dl-Reception-Window-Size>
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
            // ------ dl-Reception-Window-Size

            Int32 dl_Reception_Window_SizeTemp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            Optionaldl_Reception_Window_Size = (DL_Reception_Window_Size_r6)dl_Reception_Window_SizeTemp;

        }

    }

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public DL_UM_RLC_LI_size dl_UM_RLC_LI_size { get; internal set; }
	public Nullable<DL_Reception_Window_Size_r6> Optionaldl_Reception_Window_Size { get; internal set; }
}
}
