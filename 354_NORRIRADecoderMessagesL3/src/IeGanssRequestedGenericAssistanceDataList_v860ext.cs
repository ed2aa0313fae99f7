namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    
    /// <Description>
    /// GANSS generic requested assistance data list[edit | edit source]Modify description
    /// Information element
    /// IE name	GANSS generic requested assistance data list
    /// IE type and reference	GanssRequestedGenericAssistanceDataList-v860ext
    /// 	Semantics description
    /// </Description>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGanssRequestedGenericAssistanceDataList_v860ext
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext> m__sequence_1 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext> _sequence_1
        {
            get
            {
                if(m__sequence_1 == null) { m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext>()); }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
            int sizesequence_1 = (((long)_sequence_1_size) > 8)? 8:((int)_sequence_1_size);
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext> tab0 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext>(sizesequence_1);
            for (int i1 = 0; (i1 < 8 && i1 < _sequence_1_size); i1++)
            {
                NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext Temp_sequence_1 = new NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext();
                Temp_sequence_1.Decode(frame, cursor, context);
                tab0.Add(Temp_sequence_1);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext>(tab0);
        }
    }
}
