using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelCapability_vb50ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public TagfddPhysChCapability OptionalfddPhysChCapability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagfddPhysChCapability newfddPhysChCapability = new TagfddPhysChCapability();
                newfddPhysChCapability.Decode(frame, cursor, context);
                OptionalfddPhysChCapability = newfddPhysChCapability;
            }
        }

        #region fddPhysChCapability IE

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagfddPhysChCapability
        {
            public IeDL_PhysChCapabilityFDD_vb50ext downlinkPhysChCapability { get; internal set; }

            public IeUL_PhysChCapabilityFDD_vb50ext uplinkPhysChCapability { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDL_PhysChCapabilityFDD_vb50ext newdownlinkPhysChCapability = new IeDL_PhysChCapabilityFDD_vb50ext();
                newdownlinkPhysChCapability.Decode(frame, cursor, context);
                downlinkPhysChCapability = newdownlinkPhysChCapability;

                IeUL_PhysChCapabilityFDD_vb50ext newuplinkPhysChCapability = new IeUL_PhysChCapabilityFDD_vb50ext();
                newuplinkPhysChCapability.Decode(frame, cursor, context);
                uplinkPhysChCapability = newuplinkPhysChCapability;
            }
        }

        #endregion
    }
}
