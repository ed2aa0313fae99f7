using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHiSiliconAgentAuthorizationReqContent
    {
        IeAsciiString_8bit m_clientName;
        public IeAsciiString_8bit ClientName
        {
            get
            {
                return m_clientName;
            }
            internal set
            {
                m_clientName = value;
            }
        }

        ReadOnlyCollection<byte> m_publicKey;
        public ReadOnlyCollection<byte> PublicKey
        {
            get
            {
                if (m_publicKey == null)
                {
                    m_publicKey = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_publicKey;
            }
            internal set
            {
                m_publicKey = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsciiString_8bit tempclientName = new IeAsciiString_8bit();
            tempclientName.Decode(frame, cursor, context, 32);
            ClientName = tempclientName;

            List<byte> tempByteArray = new List<byte>(512);
            for (int i = 0; i < 512; i++)
            {
                tempByteArray.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            PublicKey = new ReadOnlyCollection<byte>(tempByteArray);
        }
    }
}
