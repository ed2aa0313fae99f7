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
    public class IeDlMapMacroMimoDlBasicIe
    {
        private ReadOnlyCollection<IeDlMapMacroRegionDataBasic> m_dlMapMacroRegionDataBasicList;

        private ushort m_diuc;

        private ushort m_extended2Diuc;

        private ushort m_length;

        private ushort m_segment;

        private IeBitmap6Type m_usedSubchanBitmap;

        private ushort m_numRegion;

        private ushort m_numberOfDlMapMacroRegionDataBasic;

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

        public ushort numberOfDlMapMacroRegionDataBasic
        {
            get
            {
                return m_numberOfDlMapMacroRegionDataBasic;
            }
            internal set
            {
                m_numberOfDlMapMacroRegionDataBasic = value;
            }
        }

        public ReadOnlyCollection<IeDlMapMacroRegionDataBasic> DlMapMacroRegionDataBasicList
        {
            get
            {
                if (m_dlMapMacroRegionDataBasicList == null)
                {
                    m_dlMapMacroRegionDataBasicList = new ReadOnlyCollection<IeDlMapMacroRegionDataBasic>(new List<IeDlMapMacroRegionDataBasic>());
                }
                return m_dlMapMacroRegionDataBasicList;
            }
            internal set
            {
                m_dlMapMacroRegionDataBasicList = value;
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
            NumRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapMacroRegionDataBasic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var num = (65536 >= numberOfDlMapMacroRegionDataBasic) 
                ? (int)numberOfDlMapMacroRegionDataBasic
                : 65536;
            var list = new List<IeDlMapMacroRegionDataBasic>(num);
            for (var i = 0; i < num && i < numberOfDlMapMacroRegionDataBasic; i++)
            {
                var ieDlMapMacroRegionDataBasic_t = new IeDlMapMacroRegionDataBasic();
                ieDlMapMacroRegionDataBasic_t.Decode(frame, cursor, context);
                list.Add(ieDlMapMacroRegionDataBasic_t);
            }
            DlMapMacroRegionDataBasicList = new ReadOnlyCollection<IeDlMapMacroRegionDataBasic>(list);
        }
    }
}
