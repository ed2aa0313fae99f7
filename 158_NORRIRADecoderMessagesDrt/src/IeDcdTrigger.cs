namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeDcdTrigger
    {
        
        private ushort m_type;
        
        private ushort m_function;
        
        private ushort m_action;
        
        private ushort m_value;
        
        private ushort m_avgDuration;

        public ushort Type
        {
            get
            {
                return m_type;
            }
            internal set
            {
                m_type = value;
            }
        }
        
        public ushort Function
        {
            get
            {
                return m_function;
            }
            internal set
            {
                m_function = value;
            }
        }
        
        public ushort Action
        {
            get
            {
                return m_action;
            }
            internal set
            {
                m_action = value;
            }
        }
        
        public ushort Value
        {
            get
            {
                return m_value;
            }
            internal set
            {
                m_value = value;
            }
        }
        
        public ushort AvgDuration
        {
            get
            {
                return m_avgDuration;
            }
            internal set
            {
                m_avgDuration = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Type = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Function = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Action = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Value = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AvgDuration = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
