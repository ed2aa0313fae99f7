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
    public class IeULReferenceSignalsPUSCH
    {
        
        private byte m_length = 0;
        
        private byte m_groupHoppingStatus = 0;
        
        private byte m_groupAssignmentPUSCH = 0;
        
        private byte m_sequenceHoppingStatus = 0;
        
        private byte m_rsigCyclicShift = 0;
        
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
        
        public byte GroupHoppingStatus
        {
            get
            {
                return m_groupHoppingStatus;
            }
            internal set
            {
                m_groupHoppingStatus = value;
            }
        }
        
        public byte GroupAssignmentPUSCH
        {
            get
            {
                return m_groupAssignmentPUSCH;
            }
            internal set
            {
                m_groupAssignmentPUSCH = value;
            }
        }
        
        public byte SequenceHoppingStatus
        {
            get
            {
                return m_sequenceHoppingStatus;
            }
            internal set
            {
                m_sequenceHoppingStatus = value;
            }
        }
        
        public byte RSIGCyclicShift
        {
            get
            {
                return m_rsigCyclicShift;
            }
            internal set
            {
                m_rsigCyclicShift = value;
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
            GroupHoppingStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            GroupAssignmentPUSCH = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SequenceHoppingStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RSIGCyclicShift = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
