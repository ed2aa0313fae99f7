using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGenericCipherInitRand
    {
        //--- property fields -------------------
        private ReadOnlyCollection<byte> m_initRand;

        public ReadOnlyCollection<byte> InitRand
        {
            get
            {
                if (m_initRand == null)
                {
                    m_initRand = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_initRand;
            }
            internal set
            {
                m_initRand = value;
            }
        }

        //--- decode ---------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region variable decl
            #endregion

            #region variable init

            List<byte> __tmpList = new List<byte>(4);
            for (int __cnt = 0; __cnt < 4; ++__cnt)
            {
                __tmpList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            InitRand = new ReadOnlyCollection<byte>(__tmpList);
            #endregion

        }
    } // class IeGenericCipherInitRand
} // namespace
