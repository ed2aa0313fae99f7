/*
 * Decodes a physical channel capability extension with one optional member, the downlink
 * capability. A one-flag presence bitmap is read first, and the downlink capability is decoded
 * from the shared cursor only if that flag is set. Otherwise the property stays null and nothing
 * more is read.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelCapability_vb80ext
    {
        #region Members

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDL_PhysChCapabilityFDD_vb80ext OptionaldownlinkPhysChCapability { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap Datum00 = new IeAsn1OptionalBitmap();
            // The bitmap must be read before the optional member, because its single flag decides
            // whether the member's bits follow.
            Datum00.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = Datum00;
            // A clear flag consumes no further bits, so the caller's next element starts right
            // after the bitmap.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_PhysChCapabilityFDD_vb80ext Datum01 = new IeDL_PhysChCapabilityFDD_vb80ext();
                Datum01.Decode(frame, cursor, context);
                OptionaldownlinkPhysChCapability = Datum01;
            }
        }
        #endregion
        #region Constructor
        #endregion

    }
}
