namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHSDSCH_physical_layer_category_ext3
    {
        public byte HSDSCH_physical_layer_category_ext3
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            @HSDSCH_physical_layer_category_ext3 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 25);
        }
    }
}
