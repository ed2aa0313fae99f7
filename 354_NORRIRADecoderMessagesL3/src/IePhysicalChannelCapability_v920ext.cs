using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IePhysicalChannelCapability_v920ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
    
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagfddPhysChCapability
        {
            public IeDL_PhysChCapabilityFDD_v920ext downlinkPhysChCapability
            {
                get;
                internal set;
            }
        
            public IeUL_PhysChCapabilityFDD_v920ext uplinkPhysChCapability
            {
                get;
                internal set;
            }
        
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                downlinkPhysChCapability = new IeDL_PhysChCapabilityFDD_v920ext();
                downlinkPhysChCapability.Decode (frame, cursor, context);
                uplinkPhysChCapability = new IeUL_PhysChCapabilityFDD_v920ext();
                uplinkPhysChCapability.Decode (frame, cursor, context);
            }
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public TagfddPhysChCapability OptionalfddPhysChCapability
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalfddPhysChCapability = new TagfddPhysChCapability();
                OptionalfddPhysChCapability.Decode (frame, cursor, context);
            }
        }
    }
}
