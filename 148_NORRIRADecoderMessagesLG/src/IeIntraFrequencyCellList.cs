namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeIntraFrequencyCellList
    {
        // Fields
        private ReadOnlyCollection<IeIntraCellInfoItem> m_intraCellInfo;
        private uint m_currentDownlinkFrequency;
        private byte m_numIntraCells;

        // Properties
        public uint CurrentDownlinkFrequency { get { return m_currentDownlinkFrequency; } internal set { m_currentDownlinkFrequency = value; } }
        public byte NumIntraCells { get { return m_numIntraCells; } internal set { m_numIntraCells = value; } }
        public ReadOnlyCollection<IeIntraCellInfoItem> IntraCellInfo
        {
            get
            {
                if (m_intraCellInfo == null)
                {
                    m_intraCellInfo = new ReadOnlyCollection<IeIntraCellInfoItem>(new List<IeIntraCellInfoItem>());
                }
                return m_intraCellInfo;
            }
            internal set { m_intraCellInfo = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CurrentDownlinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NumIntraCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(24);
            int maxIntraCelInfoLength = NumIntraCells > 256 ? 256 : NumIntraCells;
            List<IeIntraCellInfoItem> intraCellInfosList = new List<IeIntraCellInfoItem>(maxIntraCelInfoLength);

            for (int currentIndex = 0; currentIndex < 256 && currentIndex < NumIntraCells; currentIndex++)
            {
                IeIntraCellInfoItem intraCellList = new IeIntraCellInfoItem();
                intraCellList.Decode(frame, cursor, context);

                intraCellInfosList.Add(intraCellList);
            }
            IntraCellInfo = new ReadOnlyCollection<IeIntraCellInfoItem>(intraCellInfosList);
        }
    }
}
