using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMulti_frequencyInfo_LCR_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeFrequencyInfoTDD OptionalsecondFrequencyInfo { get; internal set; }
        public IeFrequencyInfoTDD OptionalfPachFrequencyInfo { get; internal set; }
        public IeUpPCHposition_LCR OptionalupPCHpositionInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalsecondFrequencyInfo = new IeFrequencyInfoTDD();
                OptionalsecondFrequencyInfo.Decode(frame, cursor, context);
                this.OptionalsecondFrequencyInfo = OptionalsecondFrequencyInfo;
            } // End of optional presence check

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var OptionalfPachFrequencyInfo = new IeFrequencyInfoTDD();
                OptionalfPachFrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfPachFrequencyInfo = OptionalfPachFrequencyInfo;
            } // End of optional presence check

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var OptionalupPCHpositionInfo = new IeUpPCHposition_LCR();
                OptionalupPCHpositionInfo.Decode(frame, cursor, context);
                this.OptionalupPCHpositionInfo = OptionalupPCHpositionInfo;
            } // End of optional presence check
        }
    }
}
