using System.CodeDom.Compiler;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEncodeData
    {

        private ReadOnlyCollection<UInt16> m_data;
        
        public ReadOnlyCollection<UInt16> data
        {
            get
            {
                if ((m_data == null))
                {
                    m_data = new ReadOnlyCollection<UInt16>(new List<UInt16>());
                }
                return m_data;
            }
            internal set 
            {
                this.m_data = value;
            }
        }
        



        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            List<System.UInt16> d1 = new List<ushort>();
            
            while (cursor.BitsLeft > 15)
            {
                d1.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            
            data = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(d1);
        }
    }
}
