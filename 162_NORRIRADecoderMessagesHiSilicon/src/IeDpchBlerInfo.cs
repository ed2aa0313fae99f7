using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDpchBlerInfo
    {
        private System.UInt16 m_signalingDataTypeNackNum;
        
        private System.UInt16 m_psDataDataTypeNackNum;
        
        private System.UInt16 m_csADataTypeNackNum;
        
        private System.UInt16 m_csBDataTypeNackNum;
        
        private System.UInt16 m_csCDataTypeNackNum;
        
        private System.UInt16 m_csMediaDataTypeNackNum;
        
        private System.UInt16 m_signalingDataTypeTotalNum;
        
        private System.UInt16 m_psDataDataTypeTotalNum;
        
        private System.UInt16 m_csADataTypeTotalNum;
        
        private System.UInt16 m_csBDataTypeTotalNum;
        
        private System.UInt16 m_csCDataTypeTotalNum;
        
        private System.UInt16 m_csMediaDataTypeTotalNum;
        
        private System.UInt32 m_dpchTotalTbNack;
        
        private System.UInt32 m_dpchTotalTbNum;
        
        private System.UInt16 m_voiceErrNum;
        
        private System.UInt16 m_voiceTotalNum;
        
        public System.UInt16 SignalingDataTypeNackNum
        {
            get
            {
                return m_signalingDataTypeNackNum;
            }
            internal set
            {
                m_signalingDataTypeNackNum = value;
            }
        }
        
        public System.UInt16 PSDataDataTypeNackNum
        {
            get
            {
                return m_psDataDataTypeNackNum;
            }
            internal set
            {
                m_psDataDataTypeNackNum = value;
            }
        }
        
        public System.UInt16 CsADataTypeNackNum
        {
            get
            {
                return m_csADataTypeNackNum;
            }
            internal set
            {
                m_csADataTypeNackNum = value;
            }
        }
        
        public System.UInt16 CsBDataTypeNackNum
        {
            get
            {
                return m_csBDataTypeNackNum;
            }
            internal set
            {
                m_csBDataTypeNackNum = value;
            }
        }
        
        public System.UInt16 CsCDataTypeNackNum
        {
            get
            {
                return m_csCDataTypeNackNum;
            }
            internal set
            {
                m_csCDataTypeNackNum = value;
            }
        }
        
        public System.UInt16 CsMediaDataTypeNackNum
        {
            get
            {
                return m_csMediaDataTypeNackNum;
            }
            internal set
            {
                m_csMediaDataTypeNackNum = value;
            }
        }
        
        public System.UInt16 SignalingDataTypeTotalNum
        {
            get
            {
                return m_signalingDataTypeTotalNum;
            }
            internal set
            {
                m_signalingDataTypeTotalNum = value;
            }
        }
        
        public System.UInt16 PSDataDataTypeTotalNum
        {
            get
            {
                return m_psDataDataTypeTotalNum;
            }
            internal set
            {
                m_psDataDataTypeTotalNum = value;
            }
        }
        
        public System.UInt16 CsADataTypeTotalNum
        {
            get
            {
                return m_csADataTypeTotalNum;
            }
            internal set
            {
                m_csADataTypeTotalNum = value;
            }
        }
        
        public System.UInt16 CsBDataTypeTotalNum
        {
            get
            {
                return m_csBDataTypeTotalNum;
            }
            internal set
            {
                m_csBDataTypeTotalNum = value;
            }
        }
        
        public System.UInt16 CsCDataTypeTotalNum
        {
            get
            {
                return m_csCDataTypeTotalNum;
            }
            internal set
            {
                m_csCDataTypeTotalNum = value;
            }
        }
        
        public System.UInt16 CsMediaDataTypeTotalNum
        {
            get
            {
                return m_csMediaDataTypeTotalNum;
            }
            internal set
            {
                m_csMediaDataTypeTotalNum = value;
            }
        }
        
        public System.UInt32 DpchTotalTbNack
        {
            get
            {
                return m_dpchTotalTbNack;
            }
            internal set
            {
                m_dpchTotalTbNack = value;
            }
        }
        
        public System.UInt32 DpchTotalTbNum
        {
            get
            {
                return m_dpchTotalTbNum;
            }
            internal set
            {
                m_dpchTotalTbNum = value;
            }
        }
        
        public System.UInt16 VoiceERRNum
        {
            get
            {
                return m_voiceErrNum;
            }
            internal set
            {
                m_voiceErrNum = value;
            }
        }
        
        public System.UInt16 VoiceTotalNum
        {
            get
            {
                return m_voiceTotalNum;
            }
            internal set
            {
                m_voiceTotalNum = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            
            // Decode SignalingDataTypeNackNum
            this.SignalingDataTypeNackNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode PSDataDataTypeNackNum
            this.PSDataDataTypeNackNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsADataTypeNackNum
            this.CsADataTypeNackNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsBDataTypeNackNum
            this.CsBDataTypeNackNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsCDataTypeNackNum
            this.CsCDataTypeNackNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsMediaDataTypeNackNum
            this.CsMediaDataTypeNackNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode SignalingDataTypeTotalNum
            this.SignalingDataTypeTotalNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode PSDataDataTypeTotalNum
            this.PSDataDataTypeTotalNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsADataTypeTotalNum
            this.CsADataTypeTotalNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsBDataTypeTotalNum
            this.CsBDataTypeTotalNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsCDataTypeTotalNum
            this.CsCDataTypeTotalNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode CsMediaDataTypeTotalNum
            this.CsMediaDataTypeTotalNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode DpchTotalTbNack
            this.DpchTotalTbNack = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
            // Decode DpchTotalTbNum
            this.DpchTotalTbNum = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
            // Decode VoiceERRNum
            this.VoiceERRNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Decode VoiceTotalNum
            this.VoiceTotalNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
