/*
 * Decodes one common downlink DPCH information element from a bit stream, reading each part in
 * order from a shared cursor. A one-flag presence bitmap comes first. Two one-bit choice selectors
 * follow, each picking which nested type decodes next: maintain or initialise, then fdd or tdd.
 * Last comes the optional HFN initial value, decoded only when the bitmap's flag 0 is set. The
 * nested types follow the same pattern, each reading its own presence bitmap before its fields,
 * and because every step consumes from the same cursor the call order must match the encoded field
 * order.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// After Decode, at most one property of each choice pair is non-null, and the optional
    /// properties stay null when their presence flag is clear.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoCommon_r4
    {
        /// <summary>
        /// Holds a single presence flag; flag 0 governs Optionalmac_d_HFN_initial_value, which is
        /// decoded last even though its flag is read first.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Selector read as a one-bit value: 0 fills Optionalmaintain, 1 fills Optionalinitialise,
        /// and the other property is left null.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        public Tagmaintain Optionalmaintain { get; internal set; }

        public Taginitialise Optionalinitialise { get; internal set; }

        /// <summary>
        /// Second selector, read only after the first choice's contents: 0 fills Optionalfdd, 1
        /// fills Optionaltdd.
        /// </summary>
        public byte _choice_4 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public Tagtdd Optionaltdd { get; internal set; }

        public IeMAC_d_HFN_initial_value Optionalmac_d_HFN_initial_value { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            // The bitmap has to be read before anything else, because its flag bit precedes the
            // choice bits in the stream.
            map.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = map;
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                {
                    Tagmaintain maintain = new Tagmaintain();
                    maintain.Decode(frame, cursor, context);
                    this.Optionalmaintain = maintain;
                    break;
                }
                case 1:
                {
                    Taginitialise taginitialise = new Taginitialise();
                    taginitialise.Decode(frame, cursor, context);
                    this.Optionalinitialise = taginitialise;
                    break;
                }
            }
            // Because this read comes after the first branch has decoded, that branch's bits sit
            // between the two selectors; for example choosing initialise with its own flag set
            // puts that flag and the offset element before this bit.
            this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_4)
            {
                case 0:
                {
                    Tagfdd fdd = new Tagfdd();
                    fdd.Decode(frame, cursor, context);
                    this.Optionalfdd = fdd;
                    break;
                }
                case 1:
                {
                    Tagtdd tagtdd = new Tagtdd();
                    tagtdd.Decode(frame, cursor, context);
                    this.Optionaltdd = tagtdd;
                    break;
                }
            }
            // Presence is tested only now, after both choices have been decoded, which matches
            // where the HFN value sits in the stream.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMAC_d_HFN_initial_value hfnValue = new IeMAC_d_HFN_initial_value();
                hfnValue.Decode(frame, cursor, context);
                this.Optionalmac_d_HFN_initial_value = hfnValue;
            }
        }

        /// <summary>
        /// Initialise branch: a one-flag bitmap whose flag 0 controls whether Optionaldummy is
        /// decoded; when clear, Optionaldummy stays null.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taginitialise
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsinitialise { get; internal set; }

            public IeCfntargetsfnframeoffset Optionaldummy { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
                map.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsinitialise = map;
                if (this.BitmapOfOptionalFlagsinitialise.BitFlagIsValidAndEnabled(0))
                {
                    IeCfntargetsfnframeoffset offset = new IeCfntargetsfnframeoffset();
                    offset.Decode(frame, cursor, context);
                    this.Optionaldummy = offset;
                }
            }
        }

        /// <summary>
        /// FDD branch: a two-flag bitmap, then fields interleaved as optional power control info
        /// (flag 0), mandatory pilot power offset, optional rate matching restriction (flag 1),
        /// mandatory spreading factor and pilot, then two single-bit fields.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            public IeDL_DPCH_PowerControlInfo Optionaldl_DPCH_PowerControlInfo { get; internal set; }

            public IePowerOffsetPilot_pdpdch powerOffsetPilot_pdpdch { get; internal set; }

            public IeDl_rate_matching_restriction Optionaldl_rate_matching_restriction { get; internal set; }

            public IeSF512_AndPilot spreadingFactorAndPilot { get; internal set; }

            public PositionFixedOrFlexible positionFixedOrFlexible { get; internal set; }

            public byte tfci_Existence { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
                map.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd = map;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_DPCH_PowerControlInfo info = new IeDL_DPCH_PowerControlInfo();
                    info.Decode(frame, cursor, context);
                    this.Optionaldl_DPCH_PowerControlInfo = info;
                }
                IePowerOffsetPilot_pdpdch powerOffset = new IePowerOffsetPilot_pdpdch();
                powerOffset.Decode(frame, cursor, context);
                this.powerOffsetPilot_pdpdch = powerOffset;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDl_rate_matching_restriction restriction = new IeDl_rate_matching_restriction();
                    restriction.Decode(frame, cursor, context);
                    this.Optionaldl_rate_matching_restriction = restriction;
                }
                IeSF512_AndPilot pilot = new IeSF512_AndPilot();
                pilot.Decode(frame, cursor, context);
                this.spreadingFactorAndPilot = pilot;
                // One bit cast straight to the enum, so only the members numbered 0 and 1 can
                // result.
                int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.positionFixedOrFlexible = (PositionFixedOrFlexible)num;
                // Kept as a raw 0 or 1 byte rather than a bool.
                this.tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        /// <summary>
        /// TDD branch: only an optional power control info, governed by flag 0 of its own one-flag
        /// bitmap.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public IeDL_DPCH_PowerControlInfo Optionaldl_DPCH_PowerControlInfo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
                map.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = map;
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_DPCH_PowerControlInfo info = new IeDL_DPCH_PowerControlInfo();
                    info.Decode(frame, cursor, context);
                    this.Optionaldl_DPCH_PowerControlInfo = info;
                }
            }
        }

        /// <summary>
        /// Decoding this branch consumes no bits; choosing it is recorded solely by _choice_2 being
        /// 0.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagmaintain
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
