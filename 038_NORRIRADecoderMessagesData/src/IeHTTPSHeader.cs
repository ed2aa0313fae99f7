using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHTTPSHeader
    {
        private ReadOnlyCollection<Byte> m_httpsHeader;
        public ReadOnlyCollection<Byte> HttpsHeader
        {
            get
            {
                if (m_httpsHeader == null)
                    m_httpsHeader = new ReadOnlyCollection<byte>(new List<byte>());
                    
                return m_httpsHeader;
            }
            internal set
            {
                m_httpsHeader = value;
            }
        }

        public bool IsClientHello
        {
            get
            {
                if (HttpsHeader.Count < 6)
                    return false;

                if (HttpsHeader[0] == 0x16)
                    if (HttpsHeader[5] == 0x01)
                        return true;

                return false;
            }
        }

        public bool IsServerHello
        {
            get
            {
                if (HttpsHeader.Count < 6)
                    return false;

                if (HttpsHeader[0] == 0x16)
                    if (HttpsHeader[5] == 0x02)
                        return true;

                return false;
            }
        }

        public bool IsClientKeyExchange
        {
            get
            {
                if (HttpsHeader.Count < 6)
                    return false;

                if ((HttpsHeader[0] == 0x16) && (HttpsHeader[5] == 0x10))
                        return true;

                return false;
            }
        }

        public bool IsServerChangeCipherSpec
        {
            get
            {
                if (HttpsHeader.Count < 1)
                    return false;

                if (HttpsHeader[0] == 0x14)
                        return true;

                return false;
            }
        }

        public bool IsApplicationData
        {
            get
            {
                if (HttpsHeader.Count < 5)
                    return false;

                if (HttpsHeader[0] == 0x17)
                    return true;

                return false;
            }
        }

        public String Protocol
        {
            get
            {
                String retval = string.Empty;

                if (IsClientHello)
                    retval = string.Format("https,{0}", "ssl");
                else if (IsClientKeyExchange)
                    retval = string.Format("https,{0}", "ssl");
                else if (IsServerHello)
                    retval = string.Format("https,{0}", "ssl");
                else if (IsServerChangeCipherSpec)
                    retval = string.Format("https,{0}", "tls");
                else if (IsApplicationData)
                    retval = string.Format("https,{0}", "app");

                return retval;
            }
        }

        public String MessageType
        {
            get
            {
                String retval = string.Empty;

                if (IsClientHello)
                    retval = string.Format("https,{0}", "ssl_hstype_client_hello");
                else if (IsClientKeyExchange)
                    retval = string.Format("https,{0}", "ssl_hstype_client_key_exch");
                else if (IsServerHello)
                    retval = string.Format("https,{0}", "ssl_hstype_server_hello");

                return retval;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Some sort of https.
            //The minimum length of the header is 5 bytes. Read all data to header.
            var bytes = new List<Byte>();
            while (cursor.BitsLeft >= 8)
            {
                bytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            HttpsHeader = new ReadOnlyCollection<Byte>(bytes);
        }
    }
}
