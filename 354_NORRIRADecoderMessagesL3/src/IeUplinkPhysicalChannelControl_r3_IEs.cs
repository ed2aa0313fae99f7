using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPhysicalChannelControl_r3_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeCCTrCH_PowerControlInfo OptionalccTrCH_PowerControlInfo { get; internal set; }
        public IeUL_TimingAdvanceControl OptionaltimingAdvance { get; internal set; }
        public IeAlpha Optionalalpha { get; internal set; }
        public IeSpecialBurstScheduling OptionalspecialBurstScheduling { get; internal set; }
        public IeConstantValueTdd Optionalprach_ConstantValue { get; internal set; }
        public IeConstantValueTdd Optionalpusch_ConstantValue { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context,6);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            IeRRC_TransactionIdentifier __rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            __rrc_TransactionIdentifier.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = __rrc_TransactionIdentifier;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCCTrCH_PowerControlInfo __OptionalccTrCH_PowerControlInfo = new IeCCTrCH_PowerControlInfo();;
                __OptionalccTrCH_PowerControlInfo.Decode(frame, cursor, context);
                OptionalccTrCH_PowerControlInfo = __OptionalccTrCH_PowerControlInfo; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUL_TimingAdvanceControl __OptionaltimingAdvance = new IeUL_TimingAdvanceControl();;
                __OptionaltimingAdvance.Decode(frame, cursor, context);
                OptionaltimingAdvance = __OptionaltimingAdvance; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeAlpha __Optionalalpha = new IeAlpha();;
                __Optionalalpha.Decode(frame, cursor, context);
                Optionalalpha = __Optionalalpha; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeSpecialBurstScheduling __OptionalspecialBurstScheduling = new IeSpecialBurstScheduling();;
                __OptionalspecialBurstScheduling.Decode(frame, cursor, context);
                OptionalspecialBurstScheduling = __OptionalspecialBurstScheduling; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeConstantValueTdd __Optionalprach_ConstantValue = new IeConstantValueTdd();;
                __Optionalprach_ConstantValue.Decode(frame, cursor, context);
                Optionalprach_ConstantValue = __Optionalprach_ConstantValue; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeConstantValueTdd __Optionalpusch_ConstantValue = new IeConstantValueTdd();;
                __Optionalpusch_ConstantValue.Decode(frame, cursor, context);
                Optionalpusch_ConstantValue = __Optionalpusch_ConstantValue; 
            }
        }
    }
}
