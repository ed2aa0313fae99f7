/*
 * Decodes a set of up to three optional HSPA identities. A three-entry presence bitmap comes
 * first, then a new H-RNTI, a new primary E-RNTI and a new secondary E-RNTI, each decoded only
 * when its bit (0, 1, 2) is enabled. The parts share one cursor and are read in that order, and
 * absent ones stay null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_HSPA_Identities_r6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        /// <summary>
        /// The primary and secondary E-RNTI share the IeE_RNTI type; only their bit position and
        /// order tell them apart.
        /// </summary>
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var temp_Optionalnew_H_RNTI = new IeH_RNTI();
                temp_Optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = temp_Optionalnew_H_RNTI;
            }
            // With only bit 1 set, the primary E-RNTI follows the bitmap directly and the H-RNTI
            // property stays null.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var temp_OptionalnewPrimary_E_RNTI = new IeE_RNTI();
                temp_OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = temp_OptionalnewPrimary_E_RNTI;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var temp_OptionalnewSecondary_E_RNTI = new IeE_RNTI();
                temp_OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = temp_OptionalnewSecondary_E_RNTI;
            }
        }
    }
}
