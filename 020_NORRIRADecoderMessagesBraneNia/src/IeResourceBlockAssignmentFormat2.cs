using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeResourceBlockAssignmentFormat2
    {
        private uint m_resourceBlockAssignment;

        private byte? m_optionalResourceAllocationHeader;

        private byte? m_optionalresourceBlockSubset;

        private byte? m_optionalShiftOfResourceAllocationSpan;

        public uint resourceBlockAssignment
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
        /// Gets or sets the optional resource allocation header.
        /// </summary>
        /// <value>The optional resource allocation header.</value>
        public byte? OptionalResourceAllocationHeader
        {
            get
            {
                return m_optionalResourceAllocationHeader;
            }
            internal set
            {
                m_optionalResourceAllocationHeader = value;
            }
        }

        public byte? OptionalresourceBlockSubset
        {
            get
            {
                return m_optionalresourceBlockSubset;
            }
            internal set
            {
                m_optionalresourceBlockSubset = value;
            }
        }

        public byte? OptionalShiftOfResourceAllocationSpan
        {
            get
            {
                return m_optionalShiftOfResourceAllocationSpan;
            }
            internal set
            {
                m_optionalShiftOfResourceAllocationSpan = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte val = 0;
            if (TagAndValueHelper.getN_RB(context, DecoderHistoricalValueType.type1B_RA_RPDCCHSmall) > 10)
            {
                val = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalResourceAllocationHeader = val;
            }
            int resourceBlockAssignmentFormat2Size = TagAndValueHelper.GetResourceBlockAssignmentFormat2(context);
            int subsetSize = 0;
            if (val == 0)
            {
                resourceBlockAssignment =
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, resourceBlockAssignmentFormat2Size);
                return;
            }
            subsetSize = TagAndValueHelper.GetResourceBlockAssignmentFormat2Subset(context);
            OptionalresourceBlockSubset =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, subsetSize);
            OptionalShiftOfResourceAllocationSpan =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            resourceBlockAssignmentFormat2Size -= subsetSize + 1;
            resourceBlockAssignment =
                DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,
                    resourceBlockAssignmentFormat2Size);
        }
    }
}
