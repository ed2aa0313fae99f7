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
        public partial class Tagdummy
        {
            [global::System.Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagfdd
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
                public IeCPCH_SetID Optionaldummy1 { get; internal set; }
                public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                    {
                        IeCPCH_SetID cpchSetId = new IeCPCH_SetID();
                        cpchSetId.Decode(frame, cursor, context);
                        this.Optionaldummy1 = cpchSetId;
                    }
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                    {
                        IeDRAC_StaticInformationList dracStaticInformationList = new IeDRAC_StaticInformationList();
                        dracStaticInformationList.Decode(frame, cursor, context);
                        this.Optionaldummy2 = dracStaticInformationList;
                    }
                }
            }
        }
    }
}
