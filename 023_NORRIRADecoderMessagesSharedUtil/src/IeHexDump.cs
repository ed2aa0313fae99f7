using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeHexDump.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHexDump
    {
        /// <summary>
        /// Data property
        /// </summary>
        private ReadOnlyCollection<byte> m_data;
        /// <summary>
        /// Data get/set
        /// </summary>
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_data;
            }
            internal set
            {
                this.m_data = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> byteList = new List<byte>();
            while (cursor.BitsLeft > 7)
            {
                byteList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new ReadOnlyCollection<byte>(byteList);
        }
    }
}
