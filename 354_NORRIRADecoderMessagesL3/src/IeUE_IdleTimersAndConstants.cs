namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUE_IdleTimersAndConstants
    {
        public T_300 t_300 { get; internal set; }
        public IeN_300 n_300 { get; internal set; }
        public IeT_312 t_312 { get; internal set; }
        public N_312 n_312 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.t_300 = (T_300)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            IeN_300 n_300 = new IeN_300();
            n_300.Decode(frame, cursor, context);
            this.n_300 = n_300;
            IeT_312 t_312 = new IeT_312();
            t_312.Decode(frame, cursor, context);
            this.t_312 = t_312;
            this.n_312 = (N_312)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
