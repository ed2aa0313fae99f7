using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType3_v5c0ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeCellSelectReselectInfoTreselectionScaling_v5c0ext OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    var __OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext = new IeCellSelectReselectInfoTreselectionScaling_v5c0ext();
                    __OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext.Decode(frame, cursor, context);
                    OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext = __OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext;
                }
            }
        }

    }
}
