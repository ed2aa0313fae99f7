using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// http://www.3gpp.org/ftp/specs/archive/25_series/25.331/25331-950.zip
    /// IE InformationElements.RadioBearerInfo.RadioBearerInfo-r5.SRB_InformationSetup-r5
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeSRB_InformationSetup_r5
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRB_Identity Optionalrb_Identity { get; internal set; }
        public IeRLC_InfoChoice_r5 rlc_InfoChoice { get; internal set; }
        public IeRB_MappingInfo_r5 rb_MappingInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Implementation
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRB_Identity rb_Identity = new IeRB_Identity();
                rb_Identity.Decode(frame, cursor, context);
                Optionalrb_Identity = rb_Identity;
            }

            IeRLC_InfoChoice_r5 rlc_InfoChoice = new IeRLC_InfoChoice_r5();
            rlc_InfoChoice.Decode(frame, cursor, context);
            this.rlc_InfoChoice = rlc_InfoChoice;
            IeRB_MappingInfo_r5 rb_MappingInfo = new IeRB_MappingInfo_r5();
            rb_MappingInfo.Decode(frame, cursor, context);
            this.rb_MappingInfo = rb_MappingInfo;
        }
    }
}
