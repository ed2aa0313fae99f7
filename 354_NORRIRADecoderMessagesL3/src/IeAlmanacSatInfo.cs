namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAlmanacSatInfo
    {

        #region Properties

        public byte dataID { get; internal set; }
        public IeSatID satID { get; internal set; }
        private ReadOnlyCollection<byte> m__BitStringArray_e;
        public ReadOnlyCollection<byte> _BitStringArray_e
        {
            get
            {
                if (m__BitStringArray_e == null) { m__BitStringArray_e = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_e;
            }
            internal set { this.m__BitStringArray_e = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_t_oa;
        public ReadOnlyCollection<byte> _BitStringArray_t_oa
        {
            get
            {
                if (m__BitStringArray_t_oa == null) { m__BitStringArray_t_oa = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_t_oa;
            }
            internal set { this.m__BitStringArray_t_oa = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_deltaI;
        public ReadOnlyCollection<byte> _BitStringArray_deltaI
        {
            get
            {
                if (m__BitStringArray_deltaI == null) { m__BitStringArray_deltaI = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_deltaI;
            }
            internal set { this.m__BitStringArray_deltaI = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_omegaDot;
        public ReadOnlyCollection<byte> _BitStringArray_omegaDot
        {
            get
            {
                if (m__BitStringArray_omegaDot == null) { m__BitStringArray_omegaDot = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_omegaDot;
            }
            internal set { this.m__BitStringArray_omegaDot = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_satHealth;
        public ReadOnlyCollection<byte> _BitStringArray_satHealth
        {
            get
            {
                if (m__BitStringArray_satHealth == null) { m__BitStringArray_satHealth = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_satHealth;
            }
            internal set { this.m__BitStringArray_satHealth = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_a_Sqrt;
        public ReadOnlyCollection<byte> _BitStringArray_a_Sqrt
        {
            get
            {
                if (m__BitStringArray_a_Sqrt == null) { m__BitStringArray_a_Sqrt = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_a_Sqrt;
            }
            internal set { this.m__BitStringArray_a_Sqrt = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_omega0;
        public ReadOnlyCollection<byte> _BitStringArray_omega0
        {
            get
            {
                if (m__BitStringArray_omega0 == null) { m__BitStringArray_omega0 = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_omega0;
            }
            internal set { this.m__BitStringArray_omega0 = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_m0;
        public ReadOnlyCollection<byte> _BitStringArray_m0
        {
            get
            {
                if (m__BitStringArray_m0 == null) { m__BitStringArray_m0 = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_m0;
            }
            internal set { this.m__BitStringArray_m0 = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_omega;
        public ReadOnlyCollection<byte> _BitStringArray_omega
        {
            get
            {
                if (m__BitStringArray_omega == null) { m__BitStringArray_omega = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_omega;
            }
            internal set { this.m__BitStringArray_omega = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_af0;
        public ReadOnlyCollection<byte> _BitStringArray_af0
        {
            get
            {
                if (m__BitStringArray_af0 == null) { m__BitStringArray_af0 = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_af0;
            }
            internal set { this.m__BitStringArray_af0 = value; }
        }
        private ReadOnlyCollection<byte> m__BitStringArray_af1;
        public ReadOnlyCollection<byte> _BitStringArray_af1
        {
            get
            {
                if (m__BitStringArray_af1 == null) { m__BitStringArray_af1 = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m__BitStringArray_af1;
            }
            internal set { this.m__BitStringArray_af1 = value; }
        }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            dataID = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            var satID_tmp = new IeSatID();
            satID_tmp.Decode(frame, cursor, context);
            satID = satID_tmp;
            List<System.Byte> __BitStringArray_ArrayElem = new List<System.Byte>(16);
            for (int __BitStringArray_i = 0; __BitStringArray_i < 16; __BitStringArray_i++)
            {
                __BitStringArray_ArrayElem.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_e = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem);
            List<System.Byte> __BitStringArray_ArrayElem_t_oa = new List<System.Byte>(8);
            for (int __BitStringArray_i_t_oa = 0; __BitStringArray_i_t_oa < 8; __BitStringArray_i_t_oa++)
            {
                __BitStringArray_ArrayElem_t_oa.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_t_oa = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_t_oa);
            List<System.Byte> __BitStringArray_ArrayElem_deltaI = new List<System.Byte>(16);
            for (int __BitStringArray_i_deltaI = 0; __BitStringArray_i_deltaI < 16; __BitStringArray_i_deltaI++)
            {
                __BitStringArray_ArrayElem_deltaI.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_deltaI = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_deltaI);
            List<System.Byte> __BitStringArray_ArrayElem_omegaDot = new List<System.Byte>(16);
            for (int __BitStringArray_i_omegaDot = 0; __BitStringArray_i_omegaDot < 16; __BitStringArray_i_omegaDot++)
            {
                __BitStringArray_ArrayElem_omegaDot.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_omegaDot = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_omegaDot);
            List<System.Byte> __BitStringArray_ArrayElem_satHealth = new List<System.Byte>(8);
            for (int __BitStringArray_i_satHealth = 0; __BitStringArray_i_satHealth < 8; __BitStringArray_i_satHealth++)
            {
                __BitStringArray_ArrayElem_satHealth.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_satHealth = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_satHealth);
            List<System.Byte> __BitStringArray_ArrayElem_a_Sqrt = new List<System.Byte>(24);
            for (int __BitStringArray_i_a_Sqrt = 0; __BitStringArray_i_a_Sqrt < 24; __BitStringArray_i_a_Sqrt++)
            {
                __BitStringArray_ArrayElem_a_Sqrt.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_a_Sqrt = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_a_Sqrt);
            List<System.Byte> __BitStringArray_ArrayElem_omega0 = new List<System.Byte>(24);
            for (int __BitStringArray_i_omega0 = 0; __BitStringArray_i_omega0 < 24; __BitStringArray_i_omega0++)
            {
                __BitStringArray_ArrayElem_omega0.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_omega0 = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_omega0);
            List<System.Byte> __BitStringArray_ArrayElem_m0 = new List<System.Byte>(24);
            for (int __BitStringArray_i_m0 = 0; __BitStringArray_i_m0 < 24; __BitStringArray_i_m0++)
            {
                __BitStringArray_ArrayElem_m0.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_m0 = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_m0);
            List<System.Byte> __BitStringArray_ArrayElem_omega = new List<System.Byte>(24);
            for (int __BitStringArray_i_omega = 0; __BitStringArray_i_omega < 24; __BitStringArray_i_omega++)
            {
                __BitStringArray_ArrayElem_omega.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_omega = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_omega);
            List<System.Byte> __BitStringArray_ArrayElem_af0 = new List<System.Byte>(11);
            for (int __BitStringArray_i_af0 = 0; __BitStringArray_i_af0 < 11; __BitStringArray_i_af0++)
            {
                __BitStringArray_ArrayElem_af0.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_af0 = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_af0);
            List<System.Byte> __BitStringArray_ArrayElem_af1 = new List<System.Byte>(11);
            for (int __BitStringArray_i_af1 = 0; __BitStringArray_i_af1 < 11; __BitStringArray_i_af1++)
            {
                __BitStringArray_ArrayElem_af1.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_af1 = new ReadOnlyCollection<byte>(__BitStringArray_ArrayElem_af1);
        }
        #endregion

    } // class IeAlmanacSatInfo
} // namespace
