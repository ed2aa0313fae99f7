namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSysInfoType5_v650ext_IEs
{
    public RadioFrequencyBandFDD2 frequencyBandIndicator2 { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        this.frequencyBandIndicator2 = (RadioFrequencyBandFDD2)tmp_0000;
    }
}
}
