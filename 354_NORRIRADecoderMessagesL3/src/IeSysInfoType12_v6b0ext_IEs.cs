using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType12_v6b0ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeInterFreqRACHReportingInfo OptionalinterFreqRACHReportingInfo { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    var __OptionalinterFreqRACHReportingInfo = new IeInterFreqRACHReportingInfo();
                    __OptionalinterFreqRACHReportingInfo.Decode(frame, cursor, context);
                    OptionalinterFreqRACHReportingInfo = __OptionalinterFreqRACHReportingInfo;
                }
            }
        }

    }
}
