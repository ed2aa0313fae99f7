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
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLtePdcpUlStatistics
    {
        
        private IeTvpLength1_3 m_ieiLength;
        
        private ushort m_busLimitation = 0;
        
        private ushort m_discardedSdu = 0;
        
        private uint m_pdcpQueueMax = 0;
        
        private uint m_pdcpQueueMin = 0;
        
        private uint m_pdcpSduBytes = 0;
        
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return m_ieiLength;
            }
            internal set
            {
                m_ieiLength = value;
            }
        }
        
        public ushort BusLimitation
        {
            get
            {
                return m_busLimitation;
            }
            internal set
            {
                m_busLimitation = value;
            }
        }
        
        public ushort DiscardedSdu
        {
            get
            {
                return m_discardedSdu;
            }
            internal set
            {
                m_discardedSdu = value;
            }
        }
        
        public uint PdcpQueueMax
        {
            get
            {
                return m_pdcpQueueMax;
            }
            internal set
            {
                m_pdcpQueueMax = value;
            }
        }
        
        public uint PdcpQueueMin
        {
            get
            {
                return m_pdcpQueueMin;
            }
            internal set
            {
                m_pdcpQueueMin = value;
            }
        }
        
        public uint PdcpSduBytes
        {
            get
            {
                return m_pdcpSduBytes;
            }
            internal set
            {
                m_pdcpSduBytes = value;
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
            IeTvpLength1_3 ieDecodeTvpLengthStruct1 = new IeTvpLength1_3();
            ieDecodeTvpLengthStruct1.Decode(frame, cursor, context);
            IeiLength = ieDecodeTvpLengthStruct1;
            cursor.PushBitLimit((IeiLength.Length * 8));
            try
            {
                BusLimitation = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                DiscardedSdu = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                PdcpQueueMax = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                PdcpQueueMin = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                PdcpSduBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
