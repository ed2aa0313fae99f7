namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;

    ///<summary>
    ///Type: <c>Sequence</c><para />
    ///Aliases: <c>MC_MAP_L3_Content</c><para />
    ///Since: <c>v8</c><para />
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMC_MAP_L3_Content
    {
        private byte mCN_DOMAIN_ID;
        private UInt16 mNAS_INFO_LEN;
        private ReadOnlyCollection<byte> m_nAS_INFO_DATA_ARRAY;
        ///<unit>bit</unit>
        public byte CN_DOMAIN_ID
        {
            get { return mCN_DOMAIN_ID; }
            internal set { mCN_DOMAIN_ID = value; }
        }
        ///<unit>bit</unit>
        public UInt16 NAS_INFO_LEN
        {
            get { return mNAS_INFO_LEN; }
            internal set { mNAS_INFO_LEN = value; }
        }
        ///<unit>bit</unit>
        public ReadOnlyCollection<byte> NAS_INFO_DATA_ARRAY
        {
            get { if (m_nAS_INFO_DATA_ARRAY == null) { m_nAS_INFO_DATA_ARRAY = new ReadOnlyCollection<byte>(new List<byte>()); } return m_nAS_INFO_DATA_ARRAY; }
            internal set { m_nAS_INFO_DATA_ARRAY = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.CN_DOMAIN_ID = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.NAS_INFO_LEN = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            List<byte> _NAS_INFO_DATA_ARRAY = new List<byte>((NAS_INFO_LEN <= 4096) ? this.NAS_INFO_LEN : 4096);
            for (int i = 0; (i < 4096) && (i < this.NAS_INFO_LEN); ++i)
            {
                {
                    _NAS_INFO_DATA_ARRAY.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
            }
            this.NAS_INFO_DATA_ARRAY = new ReadOnlyCollection<byte>(_NAS_INFO_DATA_ARRAY);
        }
    }
}
