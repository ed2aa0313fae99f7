using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType11_v770ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeMBSFNFrequencyList OptionalmbsfnFrequencyList { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    var __OptionalmbsfnFrequencyList = new IeMBSFNFrequencyList();
                    __OptionalmbsfnFrequencyList.Decode(frame, cursor, context);
                    OptionalmbsfnFrequencyList = __OptionalmbsfnFrequencyList;
                }
            }
        }

    }
}
