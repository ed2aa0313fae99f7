using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterRAT_UE_RadioAccessCapability_v860ext
    {
        // Constructors
        public IeInterRAT_UE_RadioAccessCapability_v860ext()
        {
        }
        
        // Fields
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEUTRA_RadioAccessCapability Optionaleutra_RadioAccessCapability { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeEUTRA_RadioAccessCapability Optionaleutra_RadioAccessCapability = new IeEUTRA_RadioAccessCapability();
                Optionaleutra_RadioAccessCapability.Decode(frame, cursor, context);
                this.Optionaleutra_RadioAccessCapability = Optionaleutra_RadioAccessCapability;
            }
        }
    }
}
