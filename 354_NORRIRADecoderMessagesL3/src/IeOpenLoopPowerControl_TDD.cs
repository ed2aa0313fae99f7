using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOpenLoopPowerControl_TDD
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
        public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power{ get; internal set; }
        public IeAlpha Optionalalpha{ get; internal set; }
        public IeConstantValueTdd prach_ConstantValue{ get; internal set; }
        public IeConstantValueTdd dpch_ConstantValue{ get; internal set; }
        public IeConstantValueTdd Optionalpusch_ConstantValue{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var newIeBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            newIeBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = newIeBitmapOfOptionalFlags;

            var newIeprimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
            newIeprimaryCCPCH_TX_Power.Decode(frame, cursor, context);
            primaryCCPCH_TX_Power = newIeprimaryCCPCH_TX_Power;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var newIeOptionalalpha = new IeAlpha();
                newIeOptionalalpha.Decode(frame, cursor, context);
                Optionalalpha = newIeOptionalalpha;
            }
            var newIeprach_ConstantValue = new IeConstantValueTdd();
            newIeprach_ConstantValue.Decode(frame, cursor, context);
            prach_ConstantValue = newIeprach_ConstantValue;

            var newIedpch_ConstantValue = new IeConstantValueTdd();
            newIedpch_ConstantValue.Decode(frame, cursor, context);
            dpch_ConstantValue = newIedpch_ConstantValue;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var newIeOptionalpusch_ConstantValue = new IeConstantValueTdd();
                newIeOptionalpusch_ConstantValue.Decode(frame, cursor, context);
                Optionalpusch_ConstantValue = newIeOptionalpusch_ConstantValue;
            }
        }
    }
}
