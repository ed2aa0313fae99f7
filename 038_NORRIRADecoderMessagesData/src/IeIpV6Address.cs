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
    /// IpV6 Address
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIpV6Address
    {
        private ReadOnlyCollection<Byte> m_rawAddress = null;

        /// <summary>
        /// RawAddress
        /// </summary>
        public ReadOnlyCollection<Byte> RawAddress
        {
            get
            {
                if (m_rawAddress == null)
                    m_rawAddress = new ReadOnlyCollection<Byte>(new List<Byte>());

                return m_rawAddress; 

            }
            internal set { m_rawAddress = value; }
        }

        /// <summary>
        /// Decodes the IpV6 Address
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor in DataFrame</param>
        /// <param name="context">Associated DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<Byte> rawAddress = new List<byte>(16);
            for (int i = 0; i < 16; ++i)
            {
                rawAddress.Add(frame.Data.ToByteBigEndian(cursor));
            }

            RawAddress = new ReadOnlyCollection<byte>(rawAddress);
        }

        public System.Net.IPAddress IpAddress
        {
            get
            {
                return new System.Net.IPAddress(new List<byte>(this.RawAddress).ToArray());
            }
        }
    }
}
