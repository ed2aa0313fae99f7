using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANComplete_va40ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;} 
        public IeDummyIE OptionalloggedMeasAvailable{get; internal set;} 
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap_of_optional_flags = new IeAsn1OptionalBitmap();
            bitmap_of_optional_flags.Decode(frame,cursor,context,1);
            BitmapOfOptionalFlags = bitmap_of_optional_flags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE logged_meas_available = new IeDummyIE();
                logged_meas_available.Decode(frame,cursor,context);
                OptionalloggedMeasAvailable = logged_meas_available;
            } // if
        }
    }
}
