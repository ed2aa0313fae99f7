using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNORRIRA_RAT_CAPABILITY
    {
        private ushort m_ratConfiguration;
        
        public ushort RAT_CONFIGURATION
        {
            get
            {
                return m_ratConfiguration;
            }
            internal set
            {
                m_ratConfiguration = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RAT_CONFIGURATION = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
