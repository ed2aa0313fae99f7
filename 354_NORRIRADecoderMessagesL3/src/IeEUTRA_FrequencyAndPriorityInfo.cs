namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEUTRA_FrequencyAndPriorityInfo
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IeEARFCN earfcn { get; internal set; }
    
    public EUTRA_MeasurementBandwidth? OptionalmeasurementBandwidth { get; internal set; }
    
    public Byte priority { get; internal set; }
    
    public SByte qRxLevMinEUTRA { get; internal set; }
    
    public Byte threshXhigh { get; internal set; }
    
    public Byte threshXlow { get; internal set; }
    
    public IeEUTRA_BlacklistedCellPerFreqList Optionaleutra_blackListedCellList { get; internal set; }
    
    public Byte eutraDetection { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeAsn1OptionalBitmap();
        tmp_0000.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlags = tmp_0000;
        var tmp_0001 = new IeEARFCN();
        tmp_0001.Decode(frame, cursor, context);
        this.earfcn = tmp_0001;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var tmp_0002 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.OptionalmeasurementBandwidth = (EUTRA_MeasurementBandwidth)tmp_0002;
        }
        
        this.priority = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        this.qRxLevMinEUTRA = (SByte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - (Int32)70);
        this.threshXhigh = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.threshXlow = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var tmp_0003 = new IeEUTRA_BlacklistedCellPerFreqList();
            tmp_0003.Decode(frame, cursor, context);
            this.Optionaleutra_blackListedCellList = tmp_0003;
        }
        
        this.eutraDetection = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
}
}
