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
    public class IeMultiCarrier_HSDSCH_physical_layer_category
    {
        public byte MultiCarrier_HSDSCH_physical_layer_category
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            @MultiCarrier_HSDSCH_physical_layer_category = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
        }
    }
}
