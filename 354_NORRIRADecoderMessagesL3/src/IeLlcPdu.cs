using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Wrapper for decoding a GAN LLC PDU.
    /// </summary>
    /// <remarks>
    /// LLC PDU = Logical Link Control Protocol Data Unit
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLlcPdu
    {
        private ReadOnlyCollection<byte> m_data;

        /// <summary>
        /// Gan-Length 1/2 : Length of LLC packet.
        /// </summary>
        public IeGanLength1_2 len{get;internal set;}
        /// <summary>
        /// Data
        /// </summary>
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (m_data == null)
                {
                    m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_data;
            }
            internal set { m_data = value; }
        }
        /// <summary>
        /// Decodes data from the source buffer.
        /// </summary>
        /// <param name="frame">DataFrame to decode from.</param>
        /// <param name="cursor">Cursor containing the DataFrame read position.</param>
        /// <param name="context">Decoder context for this message decoding sequence.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        { 
            IeGanLength1_2 len1 = new IeGanLength1_2();
            len1 .Decode(frame, cursor, context);
            len = len1;
            cursor.PushBitLimit(len.Length * 8);
            try
            {
                List<byte> data = new List<byte>(4096);
                // Loop until buffer is out of bits or we are over 4096 items (max for type length of 2 bytes)
                for (int rifcount = 0; rifcount < 4096 && cursor.BitsLeft > 7; rifcount++)     
                {
                    data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Data = new ReadOnlyCollection<byte>(data);
            }
            finally
            {
                cursor.PopBitLimit();
            }
       }
    }
}
