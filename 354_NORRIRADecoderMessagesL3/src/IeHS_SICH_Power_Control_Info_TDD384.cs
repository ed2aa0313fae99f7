namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeHS_SICH_Power_Control_Info_TDD384
    {
        public sbyte ul_target_SIR { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeConstantValue hs_sich_ConstantValue { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ul_target_SIR = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,6) - 22);
            var ieConstantValue = new NORRIRA.Decoder.Messages.L3.IeConstantValue();
            ieConstantValue.Decode(frame, cursor, context);
            hs_sich_ConstantValue = ieConstantValue;
        }
    }
#pragma warning restore 1591
}
