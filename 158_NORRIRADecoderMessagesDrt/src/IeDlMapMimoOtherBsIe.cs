using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoOtherBsIe
    {
        private ReadOnlyCollection<IeDlMapRegionDataBasic> m_dlMapRegionDataBasicList;

        private ushort m_diuc;

        private ushort m_extended2Diuc;

        private ushort m_length;

        private ushort m_segment;

        private IeBitmap6Type m_usedSubchanBitmap;

        private ushort m_idCell;

        private ushort m_numRegion;

        private ushort m_numberOfDlMapRegionDataBasic;

        public ushort Diuc
        {
            get
            {
                return m_diuc;
            }
            internal set
            {
                m_diuc = value;
            }
        }

        public ushort Extended2Diuc
        {
            get
            {
                return m_extended2Diuc;
            }
            internal set
            {
                m_extended2Diuc = value;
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

        public ushort Segment
        {
            get
            {
                return m_segment;
            }
            internal set
            {
                m_segment = value;
            }
        }

        public IeBitmap6Type UsedSubchanBitmap
        {
            get
            {
                return m_usedSubchanBitmap;
            }
            internal set
            {
                m_usedSubchanBitmap = value;
            }
        }

        public ushort IdCell
        {
            get
            {
                return m_idCell;
            }
            internal set
            {
                m_idCell = value;
            }
        }

        public ushort NumRegion
        {
            get
            {
                return m_numRegion;
            }
            internal set
            {
                m_numRegion = value;
            }
        }

        public ushort numberOfDlMapRegionDataBasic
        {
            get
            {
                return m_numberOfDlMapRegionDataBasic;
            }
            internal set
            {
                m_numberOfDlMapRegionDataBasic = value;
            }
        }

        public ReadOnlyCollection<IeDlMapRegionDataBasic> DlMapRegionDataBasicList
        {
            get
            {
                if (m_dlMapRegionDataBasicList == null)
                {
                    m_dlMapRegionDataBasicList = new ReadOnlyCollection<IeDlMapRegionDataBasic>(new List<IeDlMapRegionDataBasic>());
                }
                return m_dlMapRegionDataBasicList;
            }
            internal set
            {
                m_dlMapRegionDataBasicList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Segment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var ieBitmap6_t = new IeBitmap6Type();
            ieBitmap6_t.Decode(frame, cursor, context);
            UsedSubchanBitmap = ieBitmap6_t;
            IdCell = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapRegionDataBasic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var count = (65536 >= numberOfDlMapRegionDataBasic) 
                ? (int)numberOfDlMapRegionDataBasic
                : 65536;
            var list = new List<IeDlMapRegionDataBasic>(count);
            for (var i = 0; (i < 65536 && i < numberOfDlMapRegionDataBasic); i++)
            {
                var ieDlMapRegionDataBasic_t = new IeDlMapRegionDataBasic();
                ieDlMapRegionDataBasic_t.Decode(frame, cursor, context);
                list.Add(ieDlMapRegionDataBasic_t);
            }
            DlMapRegionDataBasicList = new ReadOnlyCollection<IeDlMapRegionDataBasic>(list);
        }
    }
}
