namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCSG_PSCSplitInfo
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public UInt16 startPSC { get; internal set; }
    
    public Byte numberOfPSCs { get; internal set; }
    
    public Byte? OptionalpscRange2Offset { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeAsn1OptionalBitmap();
        tmp_0000.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = tmp_0000;
        this.startPSC = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
        this.numberOfPSCs = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            this.OptionalpscRange2Offset = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + (Int32)1);
        }
    }
}
}
