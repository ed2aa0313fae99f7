 using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public class IeDlMapMimoDlBasicIe
    {
        #region Private member variables

        ushort m_diuc;
        ushort m_extendedDiuc;
        ushort m_length;
        ushort m_numRegion;
        ushort m_numberOfRegionDataBasic;
        ReadOnlyCollection<IeDlMapRegionDataBasic> m_dlMapRegionDataBasicList;

        #endregion

        #region Public properties

        public ushort Diuc 
        { 
            get {
                return m_diuc;
            }
            internal set {
                m_diuc = value;
            }
        }
        public ushort ExtendedDiuc 
        { 
            get {
                return m_extendedDiuc;
            }
            internal set {
                m_extendedDiuc = value;
            }
        }
        public ushort Length 
        { 
            get {
                return m_length;
            }
            internal set {
                m_length = value;
            } 
        }
        public ushort NumRegion
        { 
            get {
                return m_numRegion;
            }
            internal set {
                m_numRegion = value; 
            }
        }
        public ushort numberOfRegionDataBasic 
        { 
            get {
                return m_numberOfRegionDataBasic;
            }
            internal set {
                m_numberOfRegionDataBasic = value;
            } 
        }

        public ReadOnlyCollection<IeDlMapRegionDataBasic> DlMapRegionDataBasicList
        {
            get {
                if (m_dlMapRegionDataBasicList == null) {
                    m_dlMapRegionDataBasicList = new ReadOnlyCollection<IeDlMapRegionDataBasic>(new List<IeDlMapRegionDataBasic>());
                }
                return m_dlMapRegionDataBasicList;
            }

            internal set {
                m_dlMapRegionDataBasicList = value;
            }
        }
        #endregion

        #region Public methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfRegionDataBasic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int cap = ((ulong)numberOfRegionDataBasic > 65536) ? 65536
                : numberOfRegionDataBasic;
            List<IeDlMapRegionDataBasic> DlMapRegionDataBasicListLocal = new List<IeDlMapRegionDataBasic>(cap);
            for (int i = 0; i < 65536 && i < numberOfRegionDataBasic; i++)
            {
                IeDlMapRegionDataBasic DlMapRegionDataBasicLocal = new IeDlMapRegionDataBasic();
                DlMapRegionDataBasicLocal.Decode(frame, cursor, context);
                DlMapRegionDataBasicListLocal.Add(DlMapRegionDataBasicLocal);
            }
            DlMapRegionDataBasicList = new ReadOnlyCollection<IeDlMapRegionDataBasic>(DlMapRegionDataBasicListLocal);
        }
        #endregion
    }
}
