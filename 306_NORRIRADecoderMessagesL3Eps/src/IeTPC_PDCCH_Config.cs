using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTPC_PDCCH_Config
    {
        byte m__choice_2;
        public byte _choice_2
        {
            get { return m__choice_2; }
            internal set { m__choice_2 = value; }
        }
        Tagrelease _Optionalrelease;
        public Tagrelease Optionalrelease
        {
            get { return _Optionalrelease; }
            internal set { _Optionalrelease = value; }
        }
        Tagsetup _Optionalsetup;
        public Tagsetup Optionalsetup
        {
            get { return _Optionalsetup; }
            internal set { _Optionalsetup = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    {
                        Tagrelease optionalrelease = new Tagrelease();
                        optionalrelease.Decode(frame, cursor, context);
                        Optionalrelease = optionalrelease;
                        break;
                    }
                case 1:
                    {
                        Tagsetup optionalsetup = new Tagsetup();
                        optionalsetup.Decode(frame, cursor, context);
                        Optionalsetup = optionalsetup;
                        break;
                    }
                default:
                    break;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
            ReadOnlyCollection<byte> m__BitStringArray_tpc_RNTI;
            public ReadOnlyCollection<byte> _BitStringArray_tpc_RNTI
            {
                get
                {
                    if (m__BitStringArray_tpc_RNTI == null)
                    {
                        m__BitStringArray_tpc_RNTI = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_tpc_RNTI;
                }
                internal set { m__BitStringArray_tpc_RNTI = value; }
            }
            IeTPC_Index _tpc_Index;
            public IeTPC_Index tpc_Index
            {
                get { return _tpc_Index; }
                internal set { _tpc_Index = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<byte> N_BitStringArray_tpc_RNTI = new List<byte>((int)(16));
                for (int i = 0; i < 16; i++)
                {
                    N_BitStringArray_tpc_RNTI.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_tpc_RNTI = new ReadOnlyCollection<byte>(N_BitStringArray_tpc_RNTI);
                IeTPC_Index tpc_Index = new IeTPC_Index();
                tpc_Index.Decode(frame, cursor, context);
                this.tpc_Index = tpc_Index;
            }
        }
    }
}
