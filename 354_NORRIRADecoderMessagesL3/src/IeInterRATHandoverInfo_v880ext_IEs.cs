/*
 * Decodes an extension element holding two optional UE radio access capability parts, each present
 * only when its bit in a leading two-entry bitmap is enabled. The bitmap is read first, then the
 * parts in bit order from the same cursor, and absent parts stay null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v880ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_RadioAccessCapability_v880ext Optionalue_RadioAccessCapabilityInfo { get; internal set; }

        public IeUE_RadioAccessCapabilityComp_TDD128 Optionalue_RadioAccessCapabilityInfo_TDD128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Bit 0 gates the v880 extension capability and bit 1 gates the TDD128 capability. The
            // count of 2 matches these two tests.
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var temp_Optionalue_RadioAccessCapabilityInfo = new IeUE_RadioAccessCapability_v880ext();
                temp_Optionalue_RadioAccessCapabilityInfo.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapabilityInfo = temp_Optionalue_RadioAccessCapabilityInfo;
            }
            // Checked only after the first part is decoded, since both parts read from one cursor
            // in wire order.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var temp_Optionalue_RadioAccessCapabilityInfo_TDD128 = new IeUE_RadioAccessCapabilityComp_TDD128();
                temp_Optionalue_RadioAccessCapabilityInfo_TDD128.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapabilityInfo_TDD128 = temp_Optionalue_RadioAccessCapabilityInfo_TDD128;
            }
        }
    }
}
