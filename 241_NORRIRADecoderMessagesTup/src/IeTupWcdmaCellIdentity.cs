using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// <CSREF Name="_Toc401592431" />
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupWcdmaCellIdentity
    {
        private byte spareBits;
        private uint cellId;

        /// <summary>Width: 4.</summary>
        public byte spare
        {
            get { return this.spareBits; }
            internal set { this.spareBits = value; }
        }

        public uint CellId
        {
            get { return this.cellId; }
            internal set { this.cellId = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            {
                this.CellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
            }
        }
    }
}
