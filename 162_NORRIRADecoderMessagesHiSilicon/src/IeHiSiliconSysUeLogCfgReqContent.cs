using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHiSiliconSysUeLogCfgReqContent 
    {
        private LogId m_LogId;
        private LogCategory m_LogCategory;
        private Switch m_Switch;

        public LogId LogId
        {
            get
            {
                return m_LogId;
            }
            internal set
            {
                m_LogId = value;
            }
        }

        public LogCategory LogCategory
        {
            get
            {
                return m_LogCategory;
            }
            internal set
            {
                m_LogCategory = value;
            }
        }

        public Switch Switch
        {
            get
            {
                return m_Switch;
            }
            internal set
            {
                m_Switch = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            long l = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.LogId = (LogId)l;
            long l2 = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.LogCategory = (LogCategory)l2;
            long l3 = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.Switch = (Switch)l3;
        }
    }
}
