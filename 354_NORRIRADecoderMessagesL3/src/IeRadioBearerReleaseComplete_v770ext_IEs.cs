using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerReleaseComplete_v770ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEXT_UL_TimingAdvance Optionalext_UL_TimingAdvance { get; internal set; }
        public IeDummyIE OptionaldeferredMeasurementControlReading { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap I0 = new IeAsn1OptionalBitmap();
		    I0.Decode(frame, cursor, context,2);
		    BitmapOfOptionalFlags = I0;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
			IeEXT_UL_TimingAdvance I1 = new IeEXT_UL_TimingAdvance();
		    I1.Decode(frame, cursor, context);
		    Optionalext_UL_TimingAdvance = I1;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
			IeDummyIE I2 = new IeDummyIE();
		    I2.Decode(frame, cursor, context);
		    OptionaldeferredMeasurementControlReading = I2;
            }

        }
	}
}
