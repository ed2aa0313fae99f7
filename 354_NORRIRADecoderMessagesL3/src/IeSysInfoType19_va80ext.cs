using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType19_va80ext {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMultipleEUTRAFrequencyInfoList OptionalmultipleEutraFrequencyInfoList { get; internal set; }

        
        /// <summary>
        /// Decode the IeSysInfoType19_va80ext
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var ie = new IeMultipleEUTRAFrequencyInfoList();
                ie.Decode(frame, cursor, context);
                OptionalmultipleEutraFrequencyInfoList = ie;
            }
        }
    }
}
