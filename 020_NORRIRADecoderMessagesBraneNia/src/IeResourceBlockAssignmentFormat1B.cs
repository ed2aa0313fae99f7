using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeResourceBlockAssignmentFormat1B
    {
        private ushort m_resourceBlockAssignment;

        private byte? m_optionalGapValue;

        public ushort resourceBlockAssignment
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

        public byte? OptionalGapValue
        {
            get
            {
                return m_optionalGapValue;
            }
            internal set
            {
                m_optionalGapValue = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte LocalizedOrDistributedVRBAssignment)
        {
            int resourceBlockAssignmentSize =
                TagAndValueHelper.getResourceBlockAssignmentSize(context,
                    DecoderHistoricalValueType.type1B_RA_RPDCCHSmall);
            if (TagAndValueHelper.getN_RB(context, DecoderHistoricalValueType.type1B_RA_RPDCCHSmall) >= 50 &&
                LocalizedOrDistributedVRBAssignment == 1)
            {
                OptionalGapValue =
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                resourceBlockAssignment =
                    (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, resourceBlockAssignmentSize - 1);
            }
            else
            {
                resourceBlockAssignment =
                    (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, resourceBlockAssignmentSize);
            }
        }
    }
}
