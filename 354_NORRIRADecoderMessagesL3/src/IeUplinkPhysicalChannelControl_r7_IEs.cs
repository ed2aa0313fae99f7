/*
 * Decodes an uplink physical channel control element in two stages. First, a two-flag presence
 * bitmap gates two optional members. Then a selector value read from the frame picks one of three
 * nested variant decoders. Each variant reads its own presence bitmap and decodes its optional
 * members in flag order from the same frame and cursor. The first two variants share a six-flag
 * layout, while the third has three flags and stores one member as a plain signed value.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPhysicalChannelControl_r7_IEs
    {

        // Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCCTrCH_PowerControlInfo_r7 OptionalccTrCH_PowerControlInfo { get; internal set; }
        public IeSpecialBurstScheduling OptionalspecialBurstScheduling { get; internal set; }
        /// <summary>
        /// Records which variant property below was filled: 0 for Optionaltdd384, 1 for
        /// Optionaltdd768 and 2 for Optionaltdd128.
        /// </summary>
        public byte _choice_2 { get; internal set; }
        public Tagtdd384 Optionaltdd384 { get; internal set; }
        public Tagtdd768 Optionaltdd768 { get; internal set; }
        public Tagtdd128 Optionaltdd128 { get; internal set; }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Count 2 matches flag indices 0 and 1 tested just below. The selector is read only
            // after both optional members, so their data precedes it on the cursor.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

            // Properties here are assigned only when their flag is set and are not reset
            // beforehand, so a null reading means absent only on an instance decoded once.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalccTrCH_PowerControlInfo = new IeCCTrCH_PowerControlInfo_r7();
                OptionalccTrCH_PowerControlInfo.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalspecialBurstScheduling = new IeSpecialBurstScheduling();
                OptionalspecialBurstScheduling.Decode(frame, cursor, context);
            }

            // The selector is read with width argument 2 and narrowed to a byte, and the switch
            // below compares it against 0, 1 and 2.
            _choice_2 = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));

            // Only one branch runs per call. A selector of 3 or more matches no case, so no
            // variant is decoded and all three variant properties keep their prior values. For
            // example, selector 1 creates a Tagtdd768 and decodes it.
            switch (_choice_2)
            {
                case 0:
                    {
                        Optionaltdd384 = new Tagtdd384();
                        Optionaltdd384.Decode(frame, cursor, context);
                    }
                    break;

                case 1:
                    {
                        Optionaltdd768 = new Tagtdd768();
                        Optionaltdd768.Decode(frame, cursor, context);
                    }
                    break;

                case 2:
                    {
                        Optionaltdd128 = new Tagtdd128();
                        Optionaltdd128.Decode(frame, cursor, context);
                    }
                    break;

            }
        }

        /// <summary>
        /// Variant for selector 0. Its own six-flag bitmap, separate from the outer one, gates six
        /// optional members decoded in flag order. It matches Tagtdd768 index for index, except
        /// that flag 0 decodes the r4 timing advance type and flag 5 the TDD384 HS-SICH type.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384
        {

            // Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
            public IeUL_TimingAdvanceControl_r4 OptionaltimingAdvance { get; internal set; }
            public IeAlpha Optionalalpha { get; internal set; }
            public IeConstantValueTdd Optionalprach_ConstantValue { get; internal set; }
            public IeConstantValueTdd Optionalpusch_ConstantValue { get; internal set; }
            public IeOpenLoopPowerControl_IPDL_TDD_r4 OptionalopenLoopPowerControl_IPDL_TDD { get; internal set; }
            public IeHS_SICH_Power_Control_Info_TDD384 Optionalhs_SICH_PowerControl { get; internal set; }

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 6);

                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                {
                    OptionaltimingAdvance = new IeUL_TimingAdvanceControl_r4();
                    OptionaltimingAdvance.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(1))
                {
                    Optionalalpha = new IeAlpha();
                    Optionalalpha.Decode(frame, cursor, context);
                }

                // Flags 2 and 3 both decode IeConstantValueTdd, so only the flag index decides
                // whether the value lands in the PRACH or the PUSCH property.
                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(2))
                {
                    Optionalprach_ConstantValue = new IeConstantValueTdd();
                    Optionalprach_ConstantValue.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(3))
                {
                    Optionalpusch_ConstantValue = new IeConstantValueTdd();
                    Optionalpusch_ConstantValue.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(4))
                {
                    OptionalopenLoopPowerControl_IPDL_TDD = new IeOpenLoopPowerControl_IPDL_TDD_r4();
                    OptionalopenLoopPowerControl_IPDL_TDD.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(5))
                {
                    Optionalhs_SICH_PowerControl = new IeHS_SICH_Power_Control_Info_TDD384();
                    Optionalhs_SICH_PowerControl.Decode(frame, cursor, context);
                }
            }
        }

        /// <summary>
        /// Variant for selector 1, laid out like Tagtdd384 with six flags. Flag 0 decodes the r7
        /// timing advance type and flag 5 the TDD768 HS-SICH type, so code handling both variants
        /// must treat these two properties as different types.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd768
        {

            // Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 { get; internal set; }
            public IeUL_TimingAdvanceControl_r7 OptionaltimingAdvance { get; internal set; }
            public IeAlpha Optionalalpha { get; internal set; }
            public IeConstantValueTdd Optionalprach_ConstantValue { get; internal set; }
            public IeConstantValueTdd Optionalpusch_ConstantValue { get; internal set; }
            public IeOpenLoopPowerControl_IPDL_TDD_r4 OptionalopenLoopPowerControl_IPDL_TDD { get; internal set; }
            public IeHS_SICH_Power_Control_Info_TDD768 Optionalhs_SICH_PowerControl { get; internal set; }

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 6);

                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
                {
                    OptionaltimingAdvance = new IeUL_TimingAdvanceControl_r7();
                    OptionaltimingAdvance.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(1))
                {
                    Optionalalpha = new IeAlpha();
                    Optionalalpha.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(2))
                {
                    Optionalprach_ConstantValue = new IeConstantValueTdd();
                    Optionalprach_ConstantValue.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(3))
                {
                    Optionalpusch_ConstantValue = new IeConstantValueTdd();
                    Optionalpusch_ConstantValue.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(4))
                {
                    OptionalopenLoopPowerControl_IPDL_TDD = new IeOpenLoopPowerControl_IPDL_TDD_r4();
                    OptionalopenLoopPowerControl_IPDL_TDD.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(5))
                {
                    Optionalhs_SICH_PowerControl = new IeHS_SICH_Power_Control_Info_TDD768();
                    Optionalhs_SICH_PowerControl.Decode(frame, cursor, context);
                }
            }
        }

        /// <summary>
        /// Variant for selector 2 with a three-flag bitmap. Flag 0 gates a synchronisation
        /// parameter object, flag 1 a value stored directly as a nullable sbyte, and flag 2 a
        /// nested wrapper around a single byte.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {

            // Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
            public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters { get; internal set; }
            public sbyte? Optionaldesired_HS_SICH_PowerLevel { get; internal set; }
            public Tagtpc_Step_Size Optionaltpc_Step_Size { get; internal set; }

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 3);

                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    Optionalul_SynchronisationParameters = new IeUL_SynchronisationParameters_r4();
                    Optionalul_SynchronisationParameters.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
                {
                    // The raw value read with width 6 is cast to byte, then 120 is subtracted in
                    // int arithmetic and the result is cast to sbyte. For example, raw 20 gives 20
                    // - 120 = -100, raw 0 gives -120 and raw 63 gives -57.
                    Optionaldesired_HS_SICH_PowerLevel = (sbyte?)((sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 120));
                }

                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(2))
                {
                    // Unlike flag 1, this member is wrapped in its own class, whose Decode reads
                    // the value directly without any bitmap.
                    Optionaltpc_Step_Size = new Tagtpc_Step_Size();
                    Optionaltpc_Step_Size.Decode(frame, cursor, context);
                }
            }

            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtpc_Step_Size
            {

                // Properties
                public byte tpc_Step_Size { get; internal set; }

                // Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Read with width argument 2 and stored as the raw number with no offset,
                    // unlike the power level above, so a raw 1 is stored as 1.
                    tpc_Step_Size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
            }
        }
    }
}
