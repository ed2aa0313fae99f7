namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePhysicalChannelCapability_v770ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public TagfddPhysChCapability OptionalfddPhysChCapability { get; internal set; }

        public IeUL_PhysChCapabilityTDD_384_v770ext OptionaluplinkPhysChCapability { get; internal set; }

        public TagtddPhysChCapability_768 OptionaltddPhysChCapability_768 { get; internal set; }

        public TagtddPhysChCapability_128 OptionaltddPhysChCapability_128 { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagfddPhysChCapability
        {
            public IeDL_PhysChCapabilityFDD_v770ext downlinkPhysChCapability { get; internal set; }

            public IeUL_PhysChCapabilityFDD_v770ext uplinkPhysChCapability { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDL_PhysChCapabilityFDD_v770ext DownlinkPhysChCapabilityLocal = new IeDL_PhysChCapabilityFDD_v770ext();
                DownlinkPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.downlinkPhysChCapability = DownlinkPhysChCapabilityLocal;
                IeUL_PhysChCapabilityFDD_v770ext UplinkPhysChCapabilityLocal = new IeUL_PhysChCapabilityFDD_v770ext();
                UplinkPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.uplinkPhysChCapability = UplinkPhysChCapabilityLocal;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagtddPhysChCapability_768
        {
            public IeDL_PhysChCapabilityTDD_768 downlinkPhysChCapability { get; internal set; }

            public IeUL_PhysChCapabilityTDD_768 uplinkPhysChCapability { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDL_PhysChCapabilityTDD_768 DownlinkPhysChCapabilityLocal = new IeDL_PhysChCapabilityTDD_768();
                DownlinkPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.downlinkPhysChCapability = DownlinkPhysChCapabilityLocal;
                IeUL_PhysChCapabilityTDD_768 UplinkPhysChCapabilityLocal = new IeUL_PhysChCapabilityTDD_768();
                UplinkPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.uplinkPhysChCapability = UplinkPhysChCapabilityLocal;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagtddPhysChCapability_128
        {
            public IeDL_PhysChCapabilityTDD_128_v770ext downlinkPhysChCapability { get; internal set; }

            public IeUL_PhysChCapabilityTDD_128_v770ext uplinkPhysChCapability { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDL_PhysChCapabilityTDD_128_v770ext DownlinkPhysChCapabilityLocal = new IeDL_PhysChCapabilityTDD_128_v770ext();
                DownlinkPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.downlinkPhysChCapability = DownlinkPhysChCapabilityLocal;
                IeUL_PhysChCapabilityTDD_128_v770ext UplinkPhysChCapabilityLocal = new IeUL_PhysChCapabilityTDD_128_v770ext();
                UplinkPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.uplinkPhysChCapability = UplinkPhysChCapabilityLocal;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            {
                TagfddPhysChCapability OptionalfddPhysChCapabilityLocal = new TagfddPhysChCapability();
                OptionalfddPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.OptionalfddPhysChCapability = OptionalfddPhysChCapabilityLocal;
            }
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
            {
                IeUL_PhysChCapabilityTDD_384_v770ext OptionaluplinkPhysChCapabilityLocal = new IeUL_PhysChCapabilityTDD_384_v770ext();
                OptionaluplinkPhysChCapabilityLocal.Decode(frame, cursor, context);
                this.OptionaluplinkPhysChCapability = OptionaluplinkPhysChCapabilityLocal;
            }
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)))
            {
                TagtddPhysChCapability_768 OptionaltddPhysChCapability_768Local = new TagtddPhysChCapability_768();
                OptionaltddPhysChCapability_768Local.Decode(frame, cursor, context);
                this.OptionaltddPhysChCapability_768 = OptionaltddPhysChCapability_768Local;
            }
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)))
            {
                TagtddPhysChCapability_128 OptionaltddPhysChCapability_128Local = new TagtddPhysChCapability_128();
                OptionaltddPhysChCapability_128Local.Decode(frame, cursor, context);
                this.OptionaltddPhysChCapability_128 = OptionaltddPhysChCapability_128Local;
            }
        }
    }
}
