namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeExtGANSS_SIBTypeInfoSchedulingInfoList
{
    private ReadOnlyCollection<IeExtGANSS_SIBTypeInfoSchedulingInfo> m__sequence_1 = null;
    
    public Byte _sequence_1_size { get; internal set; }
    
    public ReadOnlyCollection<IeExtGANSS_SIBTypeInfoSchedulingInfo> _sequence_1
    {
        get
        {
            if (m__sequence_1 == null)
            {
                m__sequence_1 = new ReadOnlyCollection<IeExtGANSS_SIBTypeInfoSchedulingInfo>(new List<IeExtGANSS_SIBTypeInfoSchedulingInfo>());
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        this._sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (Int32)1);
        var tmp_0000 = new List<IeExtGANSS_SIBTypeInfoSchedulingInfo>(this._sequence_1_size > 8 ? 8 : this._sequence_1_size);
        for (var i = 0; (i < 8) && (i < this._sequence_1_size); i++)
        {
            var tmp_0001 = new IeExtGANSS_SIBTypeInfoSchedulingInfo();
            tmp_0001.Decode(frame, cursor, context);
            tmp_0000.Add(tmp_0001);
        }
        
        this._sequence_1 = new ReadOnlyCollection<IeExtGANSS_SIBTypeInfoSchedulingInfo>(tmp_0000);
    }
}
}
