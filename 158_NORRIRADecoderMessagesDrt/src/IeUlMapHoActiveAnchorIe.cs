using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapHoActiveAnchorIe
    {
        private ReadOnlyCollection<IeUlMapHoActAnchorData> m_hoActAnchorDataList;
        private ushort m_cid;
        private ushort m_uiuc;
        private ushort m_extUiuc;
        private ushort m_length;
        private ushort m_numOfHoActAnchorData;

        public ushort Cid
        {
            get
            {
                return m_cid;
            }
            internal set
            {
                m_cid = value;
            }
        }

        public ushort Uiuc
        {
            get
            {
                return m_uiuc;
            }
            internal set
            {
                m_uiuc = value;
            }
        }

        public ushort Extended2Uiuc
        {
            get
            {
                return m_extUiuc;
            }
            internal set
            {
                m_extUiuc = value;
            }
        }

        public ushort Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        public ushort numberOfHoActAnchorData
        {
            get
            {
                return m_numOfHoActAnchorData;
            }
            internal set
            {
                m_numOfHoActAnchorData = value;
            }
        }

        public ReadOnlyCollection<IeUlMapHoActAnchorData> HoActAnchorDataList
        {
            get
            {
                if (m_hoActAnchorDataList == null)
                {
                    m_hoActAnchorDataList = new ReadOnlyCollection<IeUlMapHoActAnchorData>(new List<IeUlMapHoActAnchorData>());
                }
                return m_hoActAnchorDataList;
            }
            internal set
            {
                m_hoActAnchorDataList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfHoActAnchorData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity;
            if (numberOfHoActAnchorData > 65536)
            {
                capacity = 65536;
            }
            else
            {
                capacity = numberOfHoActAnchorData;
            }
            List<IeUlMapHoActAnchorData> hoActAnchorDataList = new List<IeUlMapHoActAnchorData>(capacity);
            for (int i = 0; i < 65536 && i < numberOfHoActAnchorData; i++)
            {
                IeUlMapHoActAnchorData ieUlMapHoActAnchorData = new IeUlMapHoActAnchorData();
                ieUlMapHoActAnchorData.Decode(frame, cursor, context);
                hoActAnchorDataList.Add(ieUlMapHoActAnchorData);
            }
            HoActAnchorDataList = new ReadOnlyCollection<IeUlMapHoActAnchorData>(hoActAnchorDataList);
        }
    }
}
