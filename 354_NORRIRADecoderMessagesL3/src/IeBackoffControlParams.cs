namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBackoffControlParams
{
    public IeN_AP_RetransMax n_AP_RetransMax { get; internal set; }
    
    public IeN_AccessFails n_AccessFails { get; internal set; }
    
    public IeNF_BO_NoAICH nf_BO_NoAICH { get; internal set; }
    
    public IeNS_BO_Busy ns_BO_Busy { get; internal set; }
    
    public IeNF_BO_AllBusy nf_BO_AllBusy { get; internal set; }
    
    public IeNF_BO_Mismatch nf_BO_Mismatch { get; internal set; }
    
    public T_CPCH t_CPCH { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeN_AP_RetransMax();
        tmp_0000.Decode(frame, cursor, context);
        this.n_AP_RetransMax = tmp_0000;
        var tmp_0001 = new IeN_AccessFails();
        tmp_0001.Decode(frame, cursor, context);
        this.n_AccessFails = tmp_0001;
        var tmp_0002 = new IeNF_BO_NoAICH();
        tmp_0002.Decode(frame, cursor, context);
        this.nf_BO_NoAICH = tmp_0002;
        var tmp_0003 = new IeNS_BO_Busy();
        tmp_0003.Decode(frame, cursor, context);
        this.ns_BO_Busy = tmp_0003;
        var tmp_0004 = new IeNF_BO_AllBusy();
        tmp_0004.Decode(frame, cursor, context);
        this.nf_BO_AllBusy = tmp_0004;
        var tmp_0005 = new IeNF_BO_Mismatch();
        tmp_0005.Decode(frame, cursor, context);
        this.nf_BO_Mismatch = tmp_0005;
        var tmp_0006 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.t_CPCH = (T_CPCH)tmp_0006;
    }
}
}
