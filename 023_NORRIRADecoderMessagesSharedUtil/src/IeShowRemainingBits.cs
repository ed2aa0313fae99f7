using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeShowRemainingBits
    {
        ReadOnlyCollection<Byte> m_OptionalRemainingBytes;
        public ReadOnlyCollection<Byte> OptionalRemainingBytes
        {
            get
            {
                return m_OptionalRemainingBytes;
            }
            internal set
            {
                m_OptionalRemainingBytes = value;
            }
        }

        ReadOnlyCollection<Byte> m_OptionalRemainingBits;
        public ReadOnlyCollection<Byte> OptionalRemainingBits
        {
            get
            {
                return m_OptionalRemainingBits;
            }
            internal set
            {
                m_OptionalRemainingBits = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This element is only for unknown data so we will use it create an array of extra data at the end   
            if (cursor.BitsLeft > 0)
            {
                if (0 == cursor.BitsLeft % 8)
                {
                    List<byte> OptionalRemainingBytes = new List<byte>();
                    do
                    {
                        OptionalRemainingBytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    while (cursor.BitsLeft > 0);
                    this.OptionalRemainingBytes = new ReadOnlyCollection<byte>(OptionalRemainingBytes);
                }
                // Extra data in this buffer that is not on a byte boundry so we will store it differently
                else
                {
                    // Read the remaining bits of data and store it seperate from the other where ever possible
                    List<byte> OptionalRemainingBits = new List<byte>();
                    do
                    {
                        OptionalRemainingBits.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    while (cursor.BitsLeft > 0);
                    this.OptionalRemainingBits = new ReadOnlyCollection<byte>(OptionalRemainingBits);
                }
            }
        }
    }
}
