using System;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using NORRIRA.DataModel;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType2
    {
        
        private byte m_length = 0;
        
        private byte m_numberOfMBSFNAllocations = 0;
        
        private byte m_radioFrameAllocationPeriod = 0;
        
        private byte m_radioFrameAllocationOffset = 0;
        
        private byte m_numberOfFrames = 0;
        
        private uint m_subframeAllocation = 0;
        
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        
        public byte NumberOfMBSFNAllocations
        {
            get
            {
                return m_numberOfMBSFNAllocations;
            }
            internal set
            {
                m_numberOfMBSFNAllocations = value;
            }
        }
        
        public byte RadioFrameAllocationPeriod
        {
            get
            {
                return m_radioFrameAllocationPeriod;
            }
            internal set
            {
                m_radioFrameAllocationPeriod = value;
            }
        }
        
        public byte RadioFrameAllocationOffset
        {
            get
            {
                return m_radioFrameAllocationOffset;
            }
            internal set
            {
                m_radioFrameAllocationOffset = value;
            }
        }
        
        public byte NumberOfFrames
        {
            get
            {
                return m_numberOfFrames;
            }
            internal set
            {
                m_numberOfFrames = value;
            }
        }
        
        public uint SubframeAllocation
        {
            get
            {
                return m_subframeAllocation;
            }
            internal set
            {
                m_subframeAllocation = value;
            }
        }
        
        /// <summary>
        /// Decodes data from a bit array and fills the class attributes with extracted information.
        /// </summary>
        /// <param name="frame">DataFrame. The data</param>
        /// <param name="cursor">Cursor. The cursor to set the initial bit position, and will be set to the last bit position after parsing.</param>
        /// <param name="context">DecoderContext. The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfMBSFNAllocations = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RadioFrameAllocationPeriod = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RadioFrameAllocationOffset = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfFrames = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SubframeAllocation = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
