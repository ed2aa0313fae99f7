namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMIMO_Parameters_v7g0ext
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IeDummyIE OptionalprecodingWeightSetRestriction { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeAsn1OptionalBitmap();
        tmp_0000.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = tmp_0000;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var tmp_0001 = new IeDummyIE();
            tmp_0001.Decode(frame, cursor, context);
            this.OptionalprecodingWeightSetRestriction = tmp_0001;
        }
    }
}
}
