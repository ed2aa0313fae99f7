using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeStreamApplication_Nak
    {
        public byte NakRequests
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<NakRequests_ARRAYElement> m_nakRequests_ARRAY;
        public ReadOnlyCollection<NakRequests_ARRAYElement> NakRequests_ARRAY
        {
            get 
            {
                if (m_nakRequests_ARRAY != null)
                {
                    return m_nakRequests_ARRAY;
                }
                m_nakRequests_ARRAY = new ReadOnlyCollection<NakRequests_ARRAYElement>(new List<NakRequests_ARRAYElement>());
                return m_nakRequests_ARRAY;
            }
            internal set 
            {
                m_nakRequests_ARRAY = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NakRequests = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<NakRequests_ARRAYElement> v4;
            v4 = null;
            int capacity = this.NakRequests <= 256 ? (int)this.NakRequests : 256;
            v4 = new List<NakRequests_ARRAYElement>(capacity);
            for (int i = 0; i < 256 && i < (int)this.NakRequests; i += 1)
            {
                NakRequests_ARRAYElement v7;
                v7 = null;
                v7 = new NakRequests_ARRAYElement();
                v7.Decode(frame, cursor, context);
                v4.Add(v7);
            }
            this.NakRequests_ARRAY = new ReadOnlyCollection<NakRequests_ARRAYElement>(v4);
        }

        public IeStreamApplication_Nak()
        {
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class NakRequests_ARRAYElement 
        {
            public byte Reserved
            {
                get;
                internal set;
            }

            public uint FirstErased
            {
                get;
                internal set;
            }

            public UInt16 WindowLen
            {
                get;
                internal set;
            }
        	
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		    {
                this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.FirstErased = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);
                this.WindowLen = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		    }
        }
    }
}
