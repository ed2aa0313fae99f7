using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents an IePucchConfigurationPart2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePucchConfigurationPart2
    {
        private byte nCsAn;
        private ushort n1PucchAn;

        /// <summary>
        /// Gets n_cs_an
        /// </summary>
        public byte n_cs_an
        {
            get { return this.nCsAn; }

            internal set { this.nCsAn = value; }
        }

        /// <summary>
        /// Gets n1_pucch_an
        /// </summary>
        public ushort n1_pucch_an
        {
            get { return this.n1PucchAn; }

            internal set { this.n1PucchAn = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
        /// <param name="context">DecoderContext for decoding Message element.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.n_cs_an = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.n1_pucch_an = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
        }
    }
}
