namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeControlChannelDescription
    {
        public byte mscr
        {
            get;
            internal set;
        }

        public byte att
        {
            get;
            internal set;
        }

        public byte bs_ag_blks_res
        {
            get;
            internal set;
        }

        public byte ccch_conf
        {
            get;
            internal set;
        }

        public byte si22ind
        {
            get;
            internal set;
        }

        public byte cbq3
        {
            get;
            internal set;
        }

        public byte spare2
        {
            get;
            internal set;
        }

        public byte bs_pa_mfrms
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeT3212 T3212
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.mscr = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.att = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.bs_ag_blks_res = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ccch_conf = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.si22ind = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.cbq3 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.spare2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.bs_pa_mfrms = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            NORRIRA.Decoder.Messages.L3.IeT3212 iE_T = new NORRIRA.Decoder.Messages.L3.IeT3212();
            iE_T.Decode(frame, cursor, context);
            this.T3212 = iE_T;
        }
    }
}
