namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    /// <summary>10.5.2.3 Cell Options</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeCellOptions_BCCH
    {
        /// <summary>Cell Options: DN_IND</summary>
        public byte dn_ind
        {
            get;
            internal set;
        }

        /// <summary>Cell Options: PWRC</summary>
        public byte pwrc
        {
            get;
            internal set;
        }

        /// <summary>Cell Options: DTX</summary>
        public byte dtx
        {
            get;
            internal set;
        }

        /// <summary>Cell Options: RLT</summary>
        public byte rlt
        {
            get;
            internal set;
        }

        /// <summary>To decode tag IeCellOptions_BCCH</summary>
        /// <param name="frame">value</param>
        /// <param name="cursor">value</param>
        /// <param name="context">value</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.dn_ind = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.pwrc = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.dtx = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.rlt = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
        }
    }
}
