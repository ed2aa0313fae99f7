/*
 * Decodes an extension block holding one optional list: a one-flag presence bitmap is read first,
 * and the list follows in the frame only when flag 0 is set.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE MultipleEUTRAFrequencyBandExtensionInfo
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleEUTRAFrequencyBandExtensionInfo
    {
        /// <summary>
        /// Presence flags read at the start of Decode. They must be decoded before any optional
        /// member, because the flag decides whether the list's bits are present at all.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMultipleEUTRAFrequencyBandIndicatorExtensionList OptionalmultipleEUTRAFrequencyBandIndicatorlist { get; internal set; }
        /// <summary>
        /// Decodes a IeMultipleEUTRAFrequencyBandExtensionInfo
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var vartmp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                vartmp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = vartmp_BitmapOfOptionalFlags;
            }
            // When the flag is clear, nothing more is read and
            // OptionalmultipleEUTRAFrequencyBandIndicatorlist stays null.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var vartmp_Optionalmulti = new IeMultipleEUTRAFrequencyBandIndicatorExtensionList();
                vartmp_Optionalmulti.Decode(frame, cursor, context);
                this.OptionalmultipleEUTRAFrequencyBandIndicatorlist = vartmp_Optionalmulti;
            }
        }
    }
}
