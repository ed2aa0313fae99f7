namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    
    /// <Description>
    /// E-TFCS information[edit | edit source]Modify description
    /// Information element
    /// IE name	E-TFCS information
    /// IE type and reference	E-TFCS-Info
    /// 	Semantics description
    /// </Description>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_TFCS_Info
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK> m__sequence_1 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK> _sequence_1
        {
            get
            {
                if(m__sequence_1 == null) { m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK>()); }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        public byte _sequence_2_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM> m__sequence_2 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM> _sequence_2
        {
            get
            {
                if(m__sequence_2 == null) { m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM>()); }
                return m__sequence_2;
            }
            internal set { m__sequence_2 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
            int sizesequence_1 = (((long)_sequence_1_size) > 8)? 8:((int)_sequence_1_size);
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK> tab0 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK>(sizesequence_1);
            for (int i1 = 0; (i1 < 8 && i1 < _sequence_1_size); i1++)
            {
                NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK Temp_sequence_1 = new NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK();
                Temp_sequence_1.Decode(frame, cursor, context);
                tab0.Add(Temp_sequence_1);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK>(tab0);
            _sequence_2_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
            int sizesequence_2 = (((long)_sequence_2_size) > 8)? 8:((int)_sequence_2_size);
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM> tab1 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM>(sizesequence_2);
            for (int i1 = 0; (i1 < 8 && i1 < _sequence_2_size); i1++)
            {
                NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM Temp_sequence_2 = new NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM();
                Temp_sequence_2.Decode(frame, cursor, context);
                tab1.Add(Temp_sequence_2);
            }
            _sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM>(tab1);
        }
    }
}
