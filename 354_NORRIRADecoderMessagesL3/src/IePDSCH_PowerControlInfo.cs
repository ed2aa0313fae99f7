/*
 * Decodes PDSCH power control info made up only of optional parts: a two-flag presence bitmap,
 * followed by the TPC step size when flag 0 is set and the uplink CCTrCH TPC list when flag 1 is
 * set.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDSCH_PowerControlInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeTPC_StepSizeTDD Optionaltpc_StepSizeTDD { get; internal set; }

        public IeUL_CCTrChTPCList Optionalul_CCTrChTPCList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            map.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = map;
            // The flags are independent: with both clear nothing beyond the bitmap is read and
            // both properties stay null, and with only flag 1 set the list is read directly after
            // the bitmap.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTPC_StepSizeTDD stepSize = new IeTPC_StepSizeTDD();
                stepSize.Decode(frame, cursor, context);
                this.Optionaltpc_StepSizeTDD = stepSize;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUL_CCTrChTPCList list = new IeUL_CCTrChTPCList();
                list.Decode(frame, cursor, context);
                this.Optionalul_CCTrChTPCList = list;
            }
        }
    }
}
