using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Bootstrap Protocol Options Domain Name Parameter
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPOptDN
    {
        private Byte _Length;
        private ReadOnlyCollection<Byte> m_domainName;

        /// <summary>
        /// Length
        /// </summary>
        public Byte Length
        {
            get { return _Length; }
            internal set { _Length = value; }
        }

        /// <summary>
        /// DomainName
        /// </summary>
        public ReadOnlyCollection<Byte> DomainName
        {
            get
            {
                if (m_domainName == null)
                    m_domainName = new ReadOnlyCollection<Byte>(new List<Byte>());
                
                return m_domainName; 

            }
            internal set { m_domainName = value; }
        }

        /// <summary>
        /// Decodes the Bootstrap Protocol Options Domain Name Parameter
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor in DataFrame</param>
        /// <param name="context">Associated DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = frame.Data.ToByteBigEndian(cursor);

            List<Byte> domainName = new List<byte>(
                Length > 256 ?
                256 :
                Length);
            for(int i = 0; i < 256; ++i)
            {
                if(i >= Length)
                    break;

                domainName.Add(frame.Data.ToByteBigEndian(cursor));
            }

            DomainName = new ReadOnlyCollection<byte>(domainName);
        }
    }
}
