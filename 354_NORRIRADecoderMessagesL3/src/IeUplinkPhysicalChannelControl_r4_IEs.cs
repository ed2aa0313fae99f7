namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPhysicalChannelControl_r4_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        public IeCCTrCH_PowerControlInfo_r4 OptionalccTrCH_PowerControlInfo { get; internal set;}

        public IeSpecialBurstScheduling OptionalspecialBurstScheduling { get; internal set;}

        public byte _choice_2 { get; internal set;}

        public Tagtdd384 Optionaltdd384 { get; internal set;}


        public Tagtdd128 Optionaltdd128 { get; internal set;}



        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            bitmapOfOptionalFlags.Decode (frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (0)) {
                var opt = new IeCCTrCH_PowerControlInfo_r4 ();
                opt.Decode (frame, cursor, context);
                OptionalccTrCH_PowerControlInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (1)) {
                var opt = new IeSpecialBurstScheduling ();
                opt.Decode (frame, cursor, context);
                OptionalspecialBurstScheduling = opt;
            }
  
                this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2) {
                case 0: {
                    var opt = new Tagtdd384 ();
                    opt.Decode (frame, cursor, context);
                    Optionaltdd384 = opt;
                }


                    break;

                case 1: {
                    var opt = new Tagtdd128 ();
                    opt.Decode (frame, cursor, context);
                    Optionaltdd128 = opt;
                }


                    break;
            }
          
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set;}

            public IeUL_TimingAdvanceControl_r4 OptionaltimingAdvance { get; internal set;}

            public IeAlpha Optionalalpha { get; internal set;}

            public IeConstantValueTdd Optionalprach_ConstantValue { get; internal set;}

            public IeConstantValueTdd Optionalpusch_ConstantValue { get; internal set;}

            public IeOpenLoopPowerControl_IPDL_TDD_r4 OptionalopenLoopPowerControl_IPDL_TDD { get; internal set;}



            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {

                var bitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap ();
                bitmapOfOptionalFlagstdd384.Decode (frame, cursor, context, 5);
                this.BitmapOfOptionalFlagstdd384 = bitmapOfOptionalFlagstdd384;

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled (0)) {
                    var opt = new IeUL_TimingAdvanceControl_r4 ();
                    opt.Decode (frame, cursor, context);
                    OptionaltimingAdvance = opt;
                }
  
                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled (1)) {
                    var opt = new IeAlpha ();
                    opt.Decode (frame, cursor, context);
                    Optionalalpha = opt;
                }
  
                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled (2)) {
                    var opt = new IeConstantValueTdd ();
                    opt.Decode (frame, cursor, context);
                    Optionalprach_ConstantValue = opt;
                }
  
                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled (3)) {
                    var opt = new IeConstantValueTdd ();
                    opt.Decode (frame, cursor, context);
                    Optionalpusch_ConstantValue = opt;
                }
  
                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled (4)) {
                    var opt = new IeOpenLoopPowerControl_IPDL_TDD_r4 ();
                    opt.Decode (frame, cursor, context);
                    OptionalopenLoopPowerControl_IPDL_TDD = opt;
                }
  
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set;}

            public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters { get; internal set;}



            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {

                var bitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap ();
                bitmapOfOptionalFlagstdd128.Decode (frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = bitmapOfOptionalFlagstdd128;

                if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled (0)) {
                    var opt = new IeUL_SynchronisationParameters_r4 ();
                    opt.Decode (frame, cursor, context);
                    Optionalul_SynchronisationParameters = opt;
                }
  
            }
        }
    }
}
