using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonTimeslotInfoSCCPCH
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.SecondInterleavingMode secondInterleavingMode { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.TFCI_Coding? Optionaltfci_Coding { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.PuncturingLimit puncturingLimit { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeRepetitionPeriodLengthAndOffset OptionalrepetitionPeriodLengthAndOffset { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.secondInterleavingMode = (NORRIRA.Decoder.Messages.L3.SecondInterleavingMode)num;
            bool flag = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
            int num2;
            if (flag)
            {
                num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.Optionaltfci_Coding = new NORRIRA.Decoder.Messages.L3.TFCI_Coding?((NORRIRA.Decoder.Messages.L3.TFCI_Coding)num2);
            }

            int num3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.puncturingLimit = (NORRIRA.Decoder.Messages.L3.PuncturingLimit)num3;
            bool flag2 = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
            if (flag2)
            {
                NORRIRA.Decoder.Messages.L3.IeRepetitionPeriodLengthAndOffset optionalrepetitionPeriodLengthAndOffset = new NORRIRA.Decoder.Messages.L3.IeRepetitionPeriodLengthAndOffset();
                optionalrepetitionPeriodLengthAndOffset.Decode(frame, cursor, context);
                this.OptionalrepetitionPeriodLengthAndOffset = optionalrepetitionPeriodLengthAndOffset;
            }
        }
    }
}
