using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoTypeSB1_v860ext
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeExtSIBTypeInfoSchedulingInfo_List2 OptionalextSIBTypeInfoSchedulingInfo_List { get; internal set; }

        public IeExtGANSS_SIBTypeInfoSchedulingInfoList OptionalextGANSS_SIBTypeInfoSchedulingInfoList { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    var __OptionalextSIBTypeInfoSchedulingInfo_List = new IeExtSIBTypeInfoSchedulingInfo_List2();
                    __OptionalextSIBTypeInfoSchedulingInfo_List.Decode(frame, cursor, context);
                    OptionalextSIBTypeInfoSchedulingInfo_List = __OptionalextSIBTypeInfoSchedulingInfo_List;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                {
                    var __OptionalextGANSS_SIBTypeInfoSchedulingInfoList = new IeExtGANSS_SIBTypeInfoSchedulingInfoList();
                    __OptionalextGANSS_SIBTypeInfoSchedulingInfoList.Decode(frame, cursor, context);
                    OptionalextGANSS_SIBTypeInfoSchedulingInfoList = __OptionalextGANSS_SIBTypeInfoSchedulingInfoList;
                }
            }
        }

    }
}
