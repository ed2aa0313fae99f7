using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// http://www.3gpp.org/ftp/specs/archive/25_series/25.331/25331-950.zip
    /// IE InformationElements.CN_InformationInfo.InterRATHandoverRequest.N1.UE.multiModeCapability.physicalChannelCapability.v860ext.duplexMode__physicalChannelCapability_v860ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IePhysicalChannelCapability_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_PhysChCapabilityFDD_v860ext OptionaldownlinkPhysChCapabilityFdd { get; internal set; }
        public IeDL_PhysChCapabilityTDD_128_v860ext OptionaldownlinkPhysChCapabilityTdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Implementation
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_PhysChCapabilityFDD_v860ext downlinkPhysChCapabilityFdd = new IeDL_PhysChCapabilityFDD_v860ext();
                downlinkPhysChCapabilityFdd.Decode(frame, cursor, context);
                OptionaldownlinkPhysChCapabilityFdd = downlinkPhysChCapabilityFdd;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDL_PhysChCapabilityTDD_128_v860ext downlinkPhysChCapabilityTdd = new IeDL_PhysChCapabilityTDD_128_v860ext();
                downlinkPhysChCapabilityTdd.Decode(frame, cursor, context);
                OptionaldownlinkPhysChCapabilityTdd = downlinkPhysChCapabilityTdd;
            }

        }
    }
}
