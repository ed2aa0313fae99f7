namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHS_DSCH_DrxCellfach_info
    {
        public T_321 t_321 { get; internal set; }

        public HS_DSCH_DrxCycleFach hs_dsch_DrxCycleFach { get; internal set; }

        public HS_DSCH_DrxBurstFach hs_dsch_DrxBurstFach { get; internal set; }

        public byte drxInterruption_hs_dsch { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int t_321Local = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.t_321 = (T_321)t_321Local;
            int hs_dsch_DrxCycleFachLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.hs_dsch_DrxCycleFach = (HS_DSCH_DrxCycleFach)hs_dsch_DrxCycleFachLocal;
            int hs_dsch_DrxBurstFachLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.hs_dsch_DrxBurstFach = (HS_DSCH_DrxBurstFach)hs_dsch_DrxBurstFachLocal;
            this.drxInterruption_hs_dsch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
