namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 UL-PhysChCapabilityFDD) UL_PhysChCapabilityFDD_vb50ext
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_PhysChCapabilityFDD_vb50ext
    {
        /// <summary>Gets or sets the Bitmap of Optional Flags </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>Gets or sets the AsnUInt32</summary>
        public byte? Optionaledch_PhysicalLayerCategory_extension3 { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE UL_PhysChCapabilityFDD_vb50ext.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionaledch_PhysicalLayerCategory_extension3 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 10);
            }
        }
    }
}
