namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IePDCP_Capability_r5_ext
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public Byte supportForRfc3095ContextRelocation { get; internal set; }
    
    public MaxHcContextSpace_r5_ext? OptionalmaxHcContextSpace { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeAsn1OptionalBitmap();
        tmp_0000.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = tmp_0000;
        this.supportForRfc3095ContextRelocation = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var tmp_0001 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.OptionalmaxHcContextSpace = (MaxHcContextSpace_r5_ext)tmp_0001;
        }
    }
}
}
