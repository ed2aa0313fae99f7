namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHTTPHeader
    {
         
        private ReadOnlyCollection<byte> m_httpHeader;
        private static readonly Dictionary<string, string> ReplyCodes;

        

        #region Properties

        public ReadOnlyCollection<byte> HttpHeader
        {
            get
            {
                if (this.m_httpHeader == null) {
                    this.m_httpHeader = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_httpHeader;
            }

            internal set
            {
                m_httpHeader = value;
            }
        }

        public string ReplyCode
        {
            get
            {
                string message = this.StringValue;
                int firstSpace = message.IndexOf(' ');
                int secondSpace = -1;
                if (firstSpace >= 0)
                {
                    secondSpace = message.IndexOf(' ', firstSpace + 1);
                }
                if (firstSpace > 0 && secondSpace > firstSpace)
                {
                    if (ReplyCodes.ContainsKey(message.Substring(firstSpace + 1, secondSpace - firstSpace - 1)))
                    {
                        return ReplyCodes[message.Substring(firstSpace + 1, secondSpace - firstSpace - 1)];
                    }
                }
                return string.Empty;
            }
        }

        public string StringValue
        {
            get
            {
                return string.Format("{0}", Encoding.ASCII.GetString(this.HttpHeader));
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> rawHeaderData = new List<byte>();
            while (cursor.BitsLeft >= 8)
            {
                rawHeaderData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.HttpHeader = new ReadOnlyCollection<byte>(rawHeaderData); 
        }
        #endregion

        static IeHTTPHeader()
        {
            ReplyCodes = new Dictionary<string, string>();
            ReplyCodes.Add("100", "Continue");
            ReplyCodes.Add("200", "Ok");
            ReplyCodes.Add("202", "Accepted");
            ReplyCodes.Add("204", "No Content");
            ReplyCodes.Add("205", "Reset Content");
            ReplyCodes.Add("206", "Partial Content");
            ReplyCodes.Add("300", "Multiple Choices");
            ReplyCodes.Add("301", "Moved Permanently");
            ReplyCodes.Add("302", "Found");
            ReplyCodes.Add("303", "See Other");
            ReplyCodes.Add("304", "Not Modified");
            ReplyCodes.Add("305", "Use Proxy");
            ReplyCodes.Add("307", "Temporary Redirect");
            ReplyCodes.Add("400", "Bad Request");
            ReplyCodes.Add("401", "Unauthorized");
            ReplyCodes.Add("402", "Payment Required");
            ReplyCodes.Add("403", "Forbidden");
            ReplyCodes.Add("404", "Not Found");
            ReplyCodes.Add("405", "Method Not Allowed");
            ReplyCodes.Add("406", "Not Acceptable");
            ReplyCodes.Add("407", "Proxy Authentication Required");
            ReplyCodes.Add("408", "Request Time-out");
            ReplyCodes.Add("409", "Conflict");
            ReplyCodes.Add("410", "Gone");
            ReplyCodes.Add("411", "Length Required");
            ReplyCodes.Add("412", "Precondition Failed");
            ReplyCodes.Add("413", "Request Entity Too Large");
            ReplyCodes.Add("414", "Request-URI Too Large");
            ReplyCodes.Add("415", "Unsupported Media Type");
            ReplyCodes.Add("416", "Requested range not satisfiable");
            ReplyCodes.Add("417", "Expectation Failed");
            ReplyCodes.Add("500", "Internal Server Error");
            ReplyCodes.Add("501", "Not Implemented");
            ReplyCodes.Add("502", "Bad Gateway");
            ReplyCodes.Add("503", "Service Unavailable");
            ReplyCodes.Add("504", "Gateway Time-out");
            ReplyCodes.Add("505", "HTTP Version not supported");
            
        }
    }
}
