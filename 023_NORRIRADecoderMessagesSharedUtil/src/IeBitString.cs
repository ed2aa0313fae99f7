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
    /// IeBitString.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBitString
    {
        /// <summary>
        /// BitArray property
        /// </summary>
        private ReadOnlyCollection<byte> m_bitArray;
        /// <summary>
        /// BitArray get/set
        /// </summary>
        public ReadOnlyCollection<byte> BitArray
        {
            get
            {
                if (this.m_bitArray == null)
                {
                    this.m_bitArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_bitArray;
            }
            internal set
            {
                this.m_bitArray = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        /// <param name="numBits">numBits.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte numBits)
        {
            int capacity;
            if (numBits <= 256)
            {
                capacity = numBits;
            }
            else
            {
                capacity = 256;
            }
            List<byte> list = new List<byte>(capacity);
            for (int bitIndex = 0; bitIndex < 256 && bitIndex < numBits; bitIndex++)
            {
                list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this.BitArray = new ReadOnlyCollection<byte>(list);
        }
    }
}
