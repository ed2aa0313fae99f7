namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGSM_PriorityInfo
{
    public IeGSM_CellGroup gsmCellGroup { get; internal set; }
    
    public Byte priority { get; internal set; }
    
    public SByte qRxLevMinGSM { get; internal set; }
    
    public Byte threshXhigh { get; internal set; }
    
    public Byte threshXlow { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeGSM_CellGroup();
        tmp_0000.Decode(frame, cursor, context);
        this.gsmCellGroup = tmp_0000;
        this.priority = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        this.qRxLevMinGSM = (SByte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - (Int32)58);
        this.threshXhigh = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.threshXlow = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    }
}
}
