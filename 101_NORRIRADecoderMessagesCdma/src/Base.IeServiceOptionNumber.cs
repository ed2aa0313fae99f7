using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeServiceOptionNumber
    {
        private ushort m_serviceOptionNumber;
        
        public ushort ServiceOptionNumber 
        { 
            get
            {
                return this.m_serviceOptionNumber;
            }
            
            internal set
            {
                this.m_serviceOptionNumber = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ServiceOptionNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
