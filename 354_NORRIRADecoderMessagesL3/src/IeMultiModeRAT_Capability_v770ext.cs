using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IeMultiModeRAT_Capability_v770ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMultiModeRAT_Capability_v770ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeDummyIE OptionalsupportOfPSHandoverToGAN { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap multiModeRAT_Capability_v770extBitmapOfOptionalFlagsIe = new IeAsn1OptionalBitmap();
            multiModeRAT_Capability_v770extBitmapOfOptionalFlagsIe.Decode(frame, cursor,context,1);
            BitmapOfOptionalFlags = multiModeRAT_Capability_v770extBitmapOfOptionalFlagsIe;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{

	            // IeDummyIE
	            IeDummyIE multiModeRAT_Capability_v770extOptionalsupportOfPSHandoverToGANIe = new IeDummyIE();
	            multiModeRAT_Capability_v770extOptionalsupportOfPSHandoverToGANIe.Decode(frame,cursor,context);
	            OptionalsupportOfPSHandoverToGAN = multiModeRAT_Capability_v770extOptionalsupportOfPSHandoverToGANIe;
			}
        }
        #endregion

    }
}
