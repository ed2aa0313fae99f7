namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    
    /// <Description>
    /// Frequencies to remove[edit | edit source]Modify description
    /// Information element
    /// IE name	Frequencies to remove
    /// IE type and reference	FrequenciesToRemove
    /// 	Semantics description
    /// </Description>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequenciesToRemove
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeEARFCNRange> m__sequence_1 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeEARFCNRange> _sequence_1
        {
            get
            {
                if(m__sequence_1 == null) { m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeEARFCNRange>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeEARFCNRange>()); }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
            int sizesequence_1 = (((long)_sequence_1_size) > 8)? 8:((int)_sequence_1_size);
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeEARFCNRange> tab0 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeEARFCNRange>(sizesequence_1);
            for (int i1 = 0; (i1 < 8 && i1 < _sequence_1_size); i1++)
            {
                NORRIRA.Decoder.Messages.L3.IeEARFCNRange Temp_sequence_1 = new NORRIRA.Decoder.Messages.L3.IeEARFCNRange();
                Temp_sequence_1.Decode(frame, cursor, context);
                tab0.Add(Temp_sequence_1);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeEARFCNRange>(tab0);
        }
    }
}
