using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IePhysicalChannelCapabilityInfo_v770ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagtddPhysChCapability_768
        {
            public IeDL_PhysChCapabilityInfoTDD_768 downlinkPhysChCapability { get; internal set; }

            public IeUL_PhysChCapabilityTDD uplinkPhysChCapability { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var downlinkPhysChCapability = new IeDL_PhysChCapabilityInfoTDD_768();
                downlinkPhysChCapability.Decode(frame, cursor, context);
                this.downlinkPhysChCapability = downlinkPhysChCapability;

                var uplinkPhysChCapability = new IeUL_PhysChCapabilityTDD();
                uplinkPhysChCapability.Decode(frame, cursor, context);
                this.uplinkPhysChCapability = uplinkPhysChCapability;

            }

        }

        public TagtddPhysChCapability_768 OptionaltddPhysChCapability_768 { get; internal set; }

        public IeUL_PhysChCapabilityInfoTDD_128_v770ext OptionaluplinkPhysChCapability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tddPhysChCapability_768 = new TagtddPhysChCapability_768();
                tddPhysChCapability_768.Decode(frame, cursor, context);
                this.OptionaltddPhysChCapability_768 = tddPhysChCapability_768;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var uplinkPhysChCapability = new IeUL_PhysChCapabilityInfoTDD_128_v770ext();
                uplinkPhysChCapability.Decode(frame, cursor, context);
                this.OptionaluplinkPhysChCapability = uplinkPhysChCapability;
            }

        }

    }
}
