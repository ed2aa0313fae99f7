using System;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUplinkPhysicalChannelControl_r5_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }

        public IeCCTrCH_PowerControlInfo_r5 OptionalccTrCH_PowerControlInfo
        { get; internal set; }

        public IeSpecialBurstScheduling OptionalspecialBurstScheduling
        { get; internal set; }

        public Byte _choice_2
        { get; internal set; }

        public Tagtdd384 Optionaltdd384
        { get; internal set; }

        public Tagtdd128 Optionaltdd128
        { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapofoptionalflags = new IeAsn1OptionalBitmap();
            bitmapofoptionalflags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapofoptionalflags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCCTrCH_PowerControlInfo_r5 optionalcctrch_powercontrolinfo = new IeCCTrCH_PowerControlInfo_r5();
                optionalcctrch_powercontrolinfo.Decode(frame, cursor, context);
                this.OptionalccTrCH_PowerControlInfo = optionalcctrch_powercontrolinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeSpecialBurstScheduling optionalspecialburstscheduling = new IeSpecialBurstScheduling();
                optionalspecialburstscheduling.Decode(frame, cursor, context);
                this.OptionalspecialBurstScheduling = optionalspecialburstscheduling;
            }

            this._choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                    {
                        Tagtdd384 optionaltdd384 = new Tagtdd384();
                        optionaltdd384.Decode(frame, cursor, context);
                        this.Optionaltdd384 = optionaltdd384;
                        break;
                    }
                case 1:
                    {
                        Tagtdd128 optionaltdd128 = new Tagtdd128();
                        optionaltdd128.Decode(frame, cursor, context);
                        this.Optionaltdd128 = optionaltdd128;
                        break;
                    }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd384
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384
            { get; internal set; }

            public IeUL_TimingAdvanceControl_r4 OptionaltimingAdvance
            { get; internal set; }

            public IeAlpha Optionalalpha
            { get; internal set; }

            public IeConstantValueTdd Optionalprach_ConstantValue
            { get; internal set; }

            public IeConstantValueTdd Optionalpusch_ConstantValue
            { get; internal set; }

            public IeOpenLoopPowerControl_IPDL_TDD_r4 OptionalopenLoopPowerControl_IPDL_TDD
            { get; internal set; }

            public IeHS_SICH_Power_Control_Info_TDD384 Optionalhs_SICH_PowerControl
            { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapofoptionalflagstdd384 = new IeAsn1OptionalBitmap();
                bitmapofoptionalflagstdd384.Decode(frame, cursor, context, 6);
                this.BitmapOfOptionalFlagstdd384 = bitmapofoptionalflagstdd384;

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_TimingAdvanceControl_r4 optionaltimingadvance = new IeUL_TimingAdvanceControl_r4();
                    optionaltimingadvance.Decode(frame, cursor, context);
                    this.OptionaltimingAdvance = optionaltimingadvance;
                }

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(1))
                {
                    IeAlpha optionalalpha = new IeAlpha();
                    optionalalpha.Decode(frame, cursor, context);
                    this.Optionalalpha = optionalalpha;
                }

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(2))
                {
                    IeConstantValueTdd optionalprach_constantvalue = new IeConstantValueTdd();
                    optionalprach_constantvalue.Decode(frame, cursor, context);
                    this.Optionalprach_ConstantValue = optionalprach_constantvalue;
                }

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(3))
                {
                    IeConstantValueTdd optionalpusch_constantvalue = new IeConstantValueTdd();
                    optionalpusch_constantvalue.Decode(frame, cursor, context);
                    this.Optionalpusch_ConstantValue = optionalpusch_constantvalue;
                }

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(4))
                {
                    IeOpenLoopPowerControl_IPDL_TDD_r4 optionalopenlooppowercontrol_ipdl_tdd = new IeOpenLoopPowerControl_IPDL_TDD_r4();
                    optionalopenlooppowercontrol_ipdl_tdd.Decode(frame, cursor, context);
                    this.OptionalopenLoopPowerControl_IPDL_TDD = optionalopenlooppowercontrol_ipdl_tdd;
                }

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(5))
                {
                    IeHS_SICH_Power_Control_Info_TDD384 optionalhs_sich_powercontrol = new IeHS_SICH_Power_Control_Info_TDD384();
                    optionalhs_sich_powercontrol.Decode(frame, cursor, context);
                    this.Optionalhs_SICH_PowerControl = optionalhs_sich_powercontrol;
                }
            }

        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd128
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
            { get; internal set; }

            public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters
            { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapofoptionalflagstdd128 = new IeAsn1OptionalBitmap();
                bitmapofoptionalflagstdd128.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = bitmapofoptionalflagstdd128;

                if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_SynchronisationParameters_r4 optionalul_synchronisationparameters = new IeUL_SynchronisationParameters_r4();
                    optionalul_synchronisationparameters.Decode(frame, cursor, context);
                    this.Optionalul_SynchronisationParameters = optionalul_synchronisationparameters;
                }
            }

        }

    }
}
