namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSysInfoType3_v870ext_IEs
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeCellAccessRestriction_v870ext OptionalcellAccessRestriction { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap xBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            xBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = xBitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellAccessRestriction_v870ext xOptionalcellAccessRestriction = new IeCellAccessRestriction_v870ext();
                xOptionalcellAccessRestriction.Decode(frame, cursor, context);
                this.OptionalcellAccessRestriction = xOptionalcellAccessRestriction;
            }
        }
    }
}
