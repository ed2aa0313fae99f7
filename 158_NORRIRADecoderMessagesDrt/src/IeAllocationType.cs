using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Resources;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Resource Allocation
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAllocationType
    {
        private UInt32 m_allocation;

        /// <summary>
        /// Specifies the resource allocated by the BS as in Table 449 (Proposed updates).
        /// </summary>
        public UInt32 ALLOCATION
        {
            get
            {
                
                return m_allocation;
            }
            internal set
            {
                
                m_allocation = value;
            }
        }

        /// <summary>
        /// Decodes allocation.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor pointing to current position in data frame.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ALLOCATION = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

    }
}
