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
    public class IeDlMapClMimoDlEnhancedIe
    {
        #region Private member variables

        ushort m_diuc;
        ushort m_extended2Diuc;
        ushort m_length;
        ushort m_numRegion;
        ushort m_numberOfDlMapRegionDataClMimo;
        ReadOnlyCollection<IeDlMapRegionDataClMimo> m_dlMapRegionDataClMimoList;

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
        public ushort Extended2Diuc 
        { 
            get {
                return m_extended2Diuc;
            }
            internal set {
                m_extended2Diuc = value;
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
        public ushort numberOfDlMapRegionDataClMimo 
        { 
            get {
                return m_numberOfDlMapRegionDataClMimo;
            }
            internal set {
                m_numberOfDlMapRegionDataClMimo = value;
            }
        }

        public ReadOnlyCollection<IeDlMapRegionDataClMimo> DlMapRegionDataClMimoList
        {
            get {
                if (m_dlMapRegionDataClMimoList == null) {
                    m_dlMapRegionDataClMimoList = new ReadOnlyCollection<IeDlMapRegionDataClMimo>(new List<IeDlMapRegionDataClMimo>());
                }
                return m_dlMapRegionDataClMimoList;
            }

            internal set {
                m_dlMapRegionDataClMimoList = value;
            } 
        }
        #endregion

        #region Public methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapRegionDataClMimo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int cap = ((ulong)numberOfDlMapRegionDataClMimo > 65536) ? 65536
                : numberOfDlMapRegionDataClMimo;
            List<IeDlMapRegionDataClMimo> DlMapRegionDataClMimoListLocal = new List<IeDlMapRegionDataClMimo>(cap);
            for (int i = 0; i < 65536 && i < numberOfDlMapRegionDataClMimo; i++)
            {
                IeDlMapRegionDataClMimo DlMapRegionDataClMimoLocal = new IeDlMapRegionDataClMimo();
                DlMapRegionDataClMimoLocal.Decode(frame, cursor, context);
                DlMapRegionDataClMimoListLocal.Add(DlMapRegionDataClMimoLocal);
            }
            DlMapRegionDataClMimoList = new ReadOnlyCollection<IeDlMapRegionDataClMimo>(DlMapRegionDataClMimoListLocal);
        }
        #endregion
    }
}
