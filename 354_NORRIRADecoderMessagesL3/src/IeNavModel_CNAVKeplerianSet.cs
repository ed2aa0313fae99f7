using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeNavModel_CNAVKeplerianSet
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeNavModel_CNAVKeplerianSet
    {
        private ReadOnlyCollection<byte> m__BitStringArray_cnavTop;
        public ReadOnlyCollection<byte> _BitStringArray_cnavTop
        {
            get
            {
                if ((m__BitStringArray_cnavTop == null))
                {
                    m__BitStringArray_cnavTop = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavTop;
            }
            internal set
            {
                m__BitStringArray_cnavTop = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavURAindex;
        public ReadOnlyCollection<byte> _BitStringArray_cnavURAindex
        {
            get
            {
                if ((m__BitStringArray_cnavURAindex == null))
                {
                    m__BitStringArray_cnavURAindex = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavURAindex;
            }
            internal set
            {
                m__BitStringArray_cnavURAindex = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavDeltaA;
        public ReadOnlyCollection<byte> _BitStringArray_cnavDeltaA
        {
            get
            {
                if ((m__BitStringArray_cnavDeltaA == null))
                {
                    m__BitStringArray_cnavDeltaA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavDeltaA;
            }
            internal set
            {
                m__BitStringArray_cnavDeltaA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavAdot;
        public ReadOnlyCollection<byte> _BitStringArray_cnavAdot
        {
            get
            {
                if ((m__BitStringArray_cnavAdot == null))
                {
                    m__BitStringArray_cnavAdot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavAdot;
            }
            internal set
            {
                m__BitStringArray_cnavAdot = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavDeltaNo;
        public ReadOnlyCollection<byte> _BitStringArray_cnavDeltaNo
        {
            get
            {
                if ((m__BitStringArray_cnavDeltaNo == null))
                {
                    m__BitStringArray_cnavDeltaNo = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavDeltaNo;
            }
            internal set
            {
                m__BitStringArray_cnavDeltaNo = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavDeltaNoDot;
        public ReadOnlyCollection<byte> _BitStringArray_cnavDeltaNoDot
        {
            get
            {
                if ((m__BitStringArray_cnavDeltaNoDot == null))
                {
                    m__BitStringArray_cnavDeltaNoDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavDeltaNoDot;
            }
            internal set
            {
                m__BitStringArray_cnavDeltaNoDot = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavMo;
        public ReadOnlyCollection<byte> _BitStringArray_cnavMo
        {
            get
            {
                if ((m__BitStringArray_cnavMo == null))
                {
                    m__BitStringArray_cnavMo = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavMo;
            }
            internal set
            {
                m__BitStringArray_cnavMo = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavE;
        public ReadOnlyCollection<byte> _BitStringArray_cnavE
        {
            get
            {
                if ((m__BitStringArray_cnavE == null))
                {
                    m__BitStringArray_cnavE = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavE;
            }
            internal set
            {
                m__BitStringArray_cnavE = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavOmega;
        public ReadOnlyCollection<byte> _BitStringArray_cnavOmega
        {
            get
            {
                if ((m__BitStringArray_cnavOmega == null))
                {
                    m__BitStringArray_cnavOmega = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavOmega;
            }
            internal set
            {
                m__BitStringArray_cnavOmega = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavOMEGA0;
        public ReadOnlyCollection<byte> _BitStringArray_cnavOMEGA0
        {
            get
            {
                if ((m__BitStringArray_cnavOMEGA0 == null))
                {
                    m__BitStringArray_cnavOMEGA0 = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavOMEGA0;
            }
            internal set
            {
                m__BitStringArray_cnavOMEGA0 = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavDeltaOmegaDot;
        public ReadOnlyCollection<byte> _BitStringArray_cnavDeltaOmegaDot
        {
            get
            {
                if ((m__BitStringArray_cnavDeltaOmegaDot == null))
                {
                    m__BitStringArray_cnavDeltaOmegaDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavDeltaOmegaDot;
            }
            internal set
            {
                m__BitStringArray_cnavDeltaOmegaDot = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavIo;
        public ReadOnlyCollection<byte> _BitStringArray_cnavIo
        {
            get
            {
                if ((m__BitStringArray_cnavIo == null))
                {
                    m__BitStringArray_cnavIo = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavIo;
            }
            internal set
            {
                m__BitStringArray_cnavIo = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavIoDot;
        public ReadOnlyCollection<byte> _BitStringArray_cnavIoDot
        {
            get
            {
                if ((m__BitStringArray_cnavIoDot == null))
                {
                    m__BitStringArray_cnavIoDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavIoDot;
            }
            internal set
            {
                m__BitStringArray_cnavIoDot = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavCis;
        public ReadOnlyCollection<byte> _BitStringArray_cnavCis
        {
            get
            {
                if ((m__BitStringArray_cnavCis == null))
                {
                    m__BitStringArray_cnavCis = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavCis;
            }
            internal set
            {
                m__BitStringArray_cnavCis = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavCic;
        public ReadOnlyCollection<byte> _BitStringArray_cnavCic
        {
            get
            {
                if ((m__BitStringArray_cnavCic == null))
                {
                    m__BitStringArray_cnavCic = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavCic;
            }
            internal set
            {
                m__BitStringArray_cnavCic = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavCrs;
        public ReadOnlyCollection<byte> _BitStringArray_cnavCrs
        {
            get
            {
                if ((m__BitStringArray_cnavCrs == null))
                {
                    m__BitStringArray_cnavCrs = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavCrs;
            }
            internal set
            {
                m__BitStringArray_cnavCrs = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavCrc;
        public ReadOnlyCollection<byte> _BitStringArray_cnavCrc
        {
            get
            {
                if ((m__BitStringArray_cnavCrc == null))
                {
                    m__BitStringArray_cnavCrc = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavCrc;
            }
            internal set
            {
                m__BitStringArray_cnavCrc = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavCus;
        public ReadOnlyCollection<byte> _BitStringArray_cnavCus
        {
            get
            {
                if ((m__BitStringArray_cnavCus == null))
                {
                    m__BitStringArray_cnavCus = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavCus;
            }
            internal set
            {
                m__BitStringArray_cnavCus = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_cnavCuc;
        public ReadOnlyCollection<byte> _BitStringArray_cnavCuc
        {
            get
            {
                if ((m__BitStringArray_cnavCuc == null))
                {
                    m__BitStringArray_cnavCuc = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cnavCuc;
            }
            internal set
            {
                m__BitStringArray_cnavCuc = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            System.Collections.Generic.List<System.Byte> _cnavTop = new System.Collections.Generic.List<System.Byte>(11);
            for (int i = 0; (i < 11); i = (i + 1))
            {
                _cnavTop.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavTop = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavTop);
            System.Collections.Generic.List<System.Byte> _cnavURAindex = new System.Collections.Generic.List<System.Byte>(5);
            for (int i = 0; (i < 5); i = (i + 1))
            {
                _cnavURAindex.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavURAindex = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavURAindex);
            System.Collections.Generic.List<System.Byte> _cnavDeltaA = new System.Collections.Generic.List<System.Byte>(26);
            for (int i = 0; (i < 26); i = (i + 1))
            {
                _cnavDeltaA.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavDeltaA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavDeltaA);
            System.Collections.Generic.List<System.Byte> _cnavAdot = new System.Collections.Generic.List<System.Byte>(25);
            for (int i = 0; (i < 25); i = (i + 1))
            {
                _cnavAdot.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavAdot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavAdot);
            System.Collections.Generic.List<System.Byte> _cnavDeltaNo = new System.Collections.Generic.List<System.Byte>(17);
            for (int i = 0; (i < 17); i = (i + 1))
            {
                _cnavDeltaNo.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavDeltaNo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavDeltaNo);
            System.Collections.Generic.List<System.Byte> _cnavDeltaNoDot = new System.Collections.Generic.List<System.Byte>(23);
            for (int i = 0; (i < 23); i = (i + 1))
            {
                _cnavDeltaNoDot.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavDeltaNoDot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavDeltaNoDot);
            System.Collections.Generic.List<System.Byte> _cnavMo = new System.Collections.Generic.List<System.Byte>(33);
            for (int i = 0; (i < 33); i = (i + 1))
            {
                _cnavMo.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavMo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavMo);
            System.Collections.Generic.List<System.Byte> _cnavE = new System.Collections.Generic.List<System.Byte>(33);
            for (int i = 0; (i < 33); i = (i + 1))
            {
                _cnavE.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavE = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavE);
            System.Collections.Generic.List<System.Byte> _cnavOmega = new System.Collections.Generic.List<System.Byte>(33);
            for (int i = 0; (i < 33); i = (i + 1))
            {
                _cnavOmega.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavOmega = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavOmega);
            System.Collections.Generic.List<System.Byte> _cnavOMEGA0 = new System.Collections.Generic.List<System.Byte>(33);
            for (int i = 0; (i < 33); i = (i + 1))
            {
                _cnavOMEGA0.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavOMEGA0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavOMEGA0);
            System.Collections.Generic.List<System.Byte> _cnavDeltaOmegaDot = new System.Collections.Generic.List<System.Byte>(17);
            for (int i = 0; (i < 17); i = (i + 1))
            {
                _cnavDeltaOmegaDot.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavDeltaOmegaDot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavDeltaOmegaDot);
            System.Collections.Generic.List<System.Byte> _cnavIo = new System.Collections.Generic.List<System.Byte>(33);
            for (int i = 0; (i < 33); i = (i + 1))
            {
                _cnavIo.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavIo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavIo);
            System.Collections.Generic.List<System.Byte> _cnavIoDot = new System.Collections.Generic.List<System.Byte>(15);
            for (int i = 0; (i < 15); i = (i + 1))
            {
                _cnavIoDot.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavIoDot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavIoDot);
            System.Collections.Generic.List<System.Byte> _cnavCis = new System.Collections.Generic.List<System.Byte>(16);
            for (int i = 0; (i < 16); i = (i + 1))
            {
                _cnavCis.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavCis = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavCis);
            System.Collections.Generic.List<System.Byte> _cnavCic = new System.Collections.Generic.List<System.Byte>(16);
            for (int i = 0; (i < 16); i = (i + 1))
            {
                _cnavCic.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavCic = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavCic);
            System.Collections.Generic.List<System.Byte> _cnavCrs = new System.Collections.Generic.List<System.Byte>(24);
            for (int i = 0; (i < 24); i = (i + 1))
            {
                _cnavCrs.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavCrs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavCrs);
            System.Collections.Generic.List<System.Byte> _cnavCrc = new System.Collections.Generic.List<System.Byte>(24);
            for (int i = 0; (i < 24); i = (i + 1))
            {
                _cnavCrc.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavCrc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavCrc);
            System.Collections.Generic.List<System.Byte> _cnavCus = new System.Collections.Generic.List<System.Byte>(21);
            for (int i = 0; (i < 21); i = (i + 1))
            {
                _cnavCus.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavCus = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavCus);
            System.Collections.Generic.List<System.Byte> _cnavCuc = new System.Collections.Generic.List<System.Byte>(21);
            for (int i = 0; (i < 21); i = (i + 1))
            {
                _cnavCuc.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_cnavCuc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_cnavCuc);
        }

    }
}
