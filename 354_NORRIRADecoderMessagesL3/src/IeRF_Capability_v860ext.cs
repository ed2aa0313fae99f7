/*
 * Decodes three optional TDD band lists governed by a three-flag presence bitmap read at the
 * start. Flags 0, 1 and 2 map to the tdd128, tdd384 and tdd768 lists respectively. The lists
 * appear in the frame in that order, each only if its flag is set, and any absent list leaves its
 * property null.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE RF_Capability_v860ext
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRF_Capability_v860ext
    {
        /// <summary>
        /// Presence flags for the three optional lists; they must be decoded before any list is
        /// read, since they decide which lists' bits follow.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRadioFrequencyBandTDDextList Optionaltdd128RF_Capability { get; internal set; }
        public IeRadioFrequencyBandTDDextList Optionaltdd384RF_Capability { get; internal set; }
        public IeRadioFrequencyBandTDDextList Optionaltdd768RF_Capability { get; internal set; }
        /// <summary>
        /// Decodes a IeRF_Capability_v860ext
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var vartmp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                vartmp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlags = vartmp_BitmapOfOptionalFlags;
            }
            // The checks run in flag order because the present lists sit back to back on the
            // shared cursor; for example, with only flags 0 and 2 set, the tdd768 list starts
            // right after the tdd128 list.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var vartmp_Optionaltdd1 = new IeRadioFrequencyBandTDDextList();
                vartmp_Optionaltdd1.Decode(frame, cursor, context);
                this.Optionaltdd128RF_Capability = vartmp_Optionaltdd1;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var vartmp_Optionaltdd2 = new IeRadioFrequencyBandTDDextList();
                vartmp_Optionaltdd2.Decode(frame, cursor, context);
                this.Optionaltdd384RF_Capability = vartmp_Optionaltdd2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var vartmp_Optionaltdd3 = new IeRadioFrequencyBandTDDextList();
                vartmp_Optionaltdd3.Decode(frame, cursor, context);
                this.Optionaltdd768RF_Capability = vartmp_Optionaltdd3;
            }
        }
    }
}
