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
	public class IeKeyRequestResponse
	{
        public byte TransactionID
		{
            get;
			internal set;
		}

        public byte Timeout
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<byte> m_aNPubKeyArray;
        public ReadOnlyCollection<byte> ANPubKeyArray
		{
			get
			{
				if (m_aNPubKeyArray == null)
				{
					m_aNPubKeyArray = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_aNPubKeyArray;
			}
			internal set
			{
				m_aNPubKeyArray = value;
			}
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Timeout = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> v4;
            v4 = null;
            v4 = new List<byte>(1024);
            for (int i = 0; i < 1024 && cursor.BitsLeft >= 8; i += 1)
            {
                v4.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.ANPubKeyArray = new ReadOnlyCollection<byte>(v4);
        }

        public IeKeyRequestResponse()
        {
        }
	}
}
