using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeSolsarenHeaders
    {
        private ReadOnlyCollection<IeSolsarenHeader> m_headers;
        public ReadOnlyCollection<IeSolsarenHeader> Headers
        {
            get
            {
                if (m_headers == null)
                {
                    m_headers = new ReadOnlyCollection<IeSolsarenHeader>(new List<IeSolsarenHeader>());
                }
                return m_headers;
            }
            internal set
            {
                m_headers = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 length)
        {
            cursor.PushBitLimit(((Int32)(length)) * 8);
            try
            {
                List<IeSolsarenHeader> decodedHeaders = new List<IeSolsarenHeader>();
                while (cursor.BitsLeft >= 8)
                {
                    IeSolsarenHeader item = new IeSolsarenHeader();
                    item.Decode(frame, cursor, context);
                    decodedHeaders.Add(item);
                }
                Headers = new ReadOnlyCollection<IeSolsarenHeader>(decodedHeaders);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
