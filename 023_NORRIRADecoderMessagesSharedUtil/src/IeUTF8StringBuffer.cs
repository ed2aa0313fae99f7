using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Represents a UTF8 string buffer of a given number of octets
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]    
    public class IeUTF8StringBuffer
    {
        //-------------------------------------------------------------------------------------------------
        // Private member declarations
        //-------------------------------------------------------------------------------------------------
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_buffer;
        
        //-------------------------------------------------------------------------------------------------
        // Public member declarations
        //-------------------------------------------------------------------------------------------------
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> Buffer
        {
            get
            {
                if (m_buffer == null)
                {
                    m_buffer = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_buffer;
            }
            internal set
            {
                m_buffer = value;
            }
        }
        
        /// <summary>
        /// Decodes UTF-8 encoded data
        /// </summary>
        /// <param name="frame">The data frame to decode</param>
        /// <param name="cursor">The cursor over the data frame</param>
        /// <param name="context">The decoder context</param>
        /// <param name="numberOfOctets">The number of octets to read</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint numberOfOctets)
        {
            uint clippedQuantity = numberOfOctets;

            if (clippedQuantity > int.MaxValue)
                clippedQuantity = int.MaxValue;

            long availableOctets = Math.Max(0, cursor.BitsLeft / 8);
            if (clippedQuantity > availableOctets)
                clippedQuantity = (uint)availableOctets;

            List<byte> TmpByte = new List<byte>((int)clippedQuantity);
            for (int h = 0; h < clippedQuantity; h++)
            {
                TmpByte.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            Buffer = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(TmpByte);
        }

    }
}
