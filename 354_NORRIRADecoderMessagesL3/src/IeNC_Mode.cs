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
public class IeNC_Mode
{
    private ReadOnlyCollection<Byte> m__BitStringArray_NC_Mode = null;
    
    public ReadOnlyCollection<Byte> _BitStringArray_NC_Mode
    {
        get
        {
            if (m__BitStringArray_NC_Mode == null)
            {
                m__BitStringArray_NC_Mode = new ReadOnlyCollection<Byte>(new List<Byte>());
            }
            return m__BitStringArray_NC_Mode;
        }
        internal set
        {
            m__BitStringArray_NC_Mode = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new List<Byte>(3);
        for (var i = 0; i < 3; i++)
        {
            tmp_0000.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        
        this._BitStringArray_NC_Mode = new ReadOnlyCollection<Byte>(tmp_0000);
    }
}
}
