using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeResourceBlockAssignmentFormat0
    {
        private byte? m_optionalhoppingBits;

        private ushort m_resourceBlockAssignment;

        public byte? OptionalhoppingBits
        {
            get
            {
                return m_optionalhoppingBits;
            }
            internal set
            {
                m_optionalhoppingBits = value;
            }
        }

        public ushort ResourceBlockAssignment
        {
            get
            {
                return m_resourceBlockAssignment;
            }
            internal set
            {
                m_resourceBlockAssignment = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte hoppingFlag)
        {
            int val =
                TagAndValueHelper.getResourceBlockAssignmentSize(context,
                    DecoderHistoricalValueType.type1A_RA_PDSCH);
            if (hoppingFlag == 1)
            {
                int hoppingBitsSize = (byte)TagAndValueHelper.getHoppingBits(context);
                OptionalhoppingBits =
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, hoppingBitsSize);
                val -= hoppingBitsSize;
            }
            ResourceBlockAssignment =
                (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, val);
        }
    }
}
