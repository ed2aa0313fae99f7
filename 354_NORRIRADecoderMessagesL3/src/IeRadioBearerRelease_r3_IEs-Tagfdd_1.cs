using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    public partial class IeRadioBearerRelease_r3_IEs
    {
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd_1
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }
            public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsfdd_1 = bitmapOfOptionalFlagsfdd_1;
                if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_PDSCH_Information dlPdschInformation = new IeDL_PDSCH_Information();
                    dlPdschInformation.Decode(frame, cursor, context);
                    this.Optionaldummy = dlPdschInformation;
                }
            }
        }
    }
}
