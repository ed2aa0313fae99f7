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
public class IeSIB_Data_variable
{
    private ReadOnlyCollection<Byte> m__BitStringArray_SIB_Data_variable = null;
    
    public Byte _BitStringSize_SIB_Data_variable { get; internal set; }
    
    public ReadOnlyCollection<Byte> _BitStringArray_SIB_Data_variable
    {
        get
        {
            if (m__BitStringArray_SIB_Data_variable == null)
            {
                m__BitStringArray_SIB_Data_variable = new ReadOnlyCollection<Byte>(new List<Byte>());
            }
            return m__BitStringArray_SIB_Data_variable;
        }
        internal set
        {
            m__BitStringArray_SIB_Data_variable = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        this._BitStringSize_SIB_Data_variable = (Byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + (Int32)1);
        var tmp_0000 = new List<Byte>(this._BitStringSize_SIB_Data_variable > 214 ? 214 : this._BitStringSize_SIB_Data_variable);
        for (var i = 0; (i < 214) && (i < this._BitStringSize_SIB_Data_variable); i++)
        {
            tmp_0000.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        
        this._BitStringArray_SIB_Data_variable = new ReadOnlyCollection<Byte>(tmp_0000);
    }
}
}
