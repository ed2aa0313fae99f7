using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// This class defines the DL MAP MIMO DL IR HARQ Data IE.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoDlIrHarqData
    {

        /// <summary>
        /// MU DL Indicator.
        /// Range(0..1)
        /// </summary>
        private byte m_MuIndicator = 0;
        public byte MuIndicator
        {
            get { return m_MuIndicator; }
            internal set { m_MuIndicator = value; }
        }

        /// <summary>
        /// Indicates whether the DL MAP Dedicated MIMO DL
        /// IR Control IE is present.
        /// Range(0..1)
        /// </summary>
        private byte m_DedicatedMimoDlCntrlInd = 0;
        public byte DedicatedMimoDlCntrlInd
        {
            get { return m_DedicatedMimoDlCntrlInd; }
            internal set { m_DedicatedMimoDlCntrlInd = value; }
        }

        /// <summary>
        /// ACK transmission disable bit.
        /// Range(0..1)
        /// </summary>
        private byte m_AckDisable = 0;
        public byte AckDisable
        {
            get { return m_AckDisable; }
            internal set { m_AckDisable = value; }
        }

        /// <summary>
        /// RCID. Range(0x8000..0xBFFF).
        /// </summary>
        private ushort m_Rcid = 0;
        public ushort Rcid
        {
            get { return m_Rcid; }
            internal set { m_Rcid = value; }
        }

        /// <summary>
        /// Dedicated MIMO DL Control IE.
        /// </summary>
        private IeDlMapDedicatedMimoDlCntrlIe m_DedicatedMimoDlCntrlIeInfo;
        public IeDlMapDedicatedMimoDlCntrlIe DedicatedMimoDlCntrlIeInfo
        {
            get { return m_DedicatedMimoDlCntrlIeInfo; }
            internal set { m_DedicatedMimoDlCntrlIeInfo = value; }
        }

        /// <summary>
        /// Number of Specific IR assignments with the same RCID in the
        /// Control Header.
        /// Range(0..255)
        /// </summary>
        private ushort m_NumSch = 0;
        public ushort NumSch
        {
            get { return m_NumSch; }
            internal set { m_NumSch = value; }
        }

        /// <summary>
        /// Number of MAP MIMO IR per layer data.
        /// Range(0..65535)
        /// </summary>
        private ushort m_numberOfDlMapMimoIrLayerData = 0;
        public ushort numberOfDlMapMimoIrLayerData
        {
            get { return m_numberOfDlMapMimoIrLayerData; }
            internal set { m_numberOfDlMapMimoIrLayerData = value; }
        }

        /// <summary>
        /// List of IeDlMapMimoIrLayerData.
        /// </summary>
        private ReadOnlyCollection<IeDlMapMimoIrLayerData> m_dlMapMimoIrLayerDataList = null;
        public ReadOnlyCollection<IeDlMapMimoIrLayerData> DlMapMimoIrLayerDataList
        {
            get
            {
                if ((m_dlMapMimoIrLayerDataList == null))
                {
                    m_dlMapMimoIrLayerDataList = new ReadOnlyCollection<IeDlMapMimoIrLayerData>(new List<IeDlMapMimoIrLayerData>());
                }
                return m_dlMapMimoIrLayerDataList;
            }
            internal set
            {
                m_dlMapMimoIrLayerDataList = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MuIndicator = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DedicatedMimoDlCntrlInd = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AckDisable = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Rcid = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            IeDlMapDedicatedMimoDlCntrlIe DedicatedMimoDlCntrlIeInfoTemp = new IeDlMapDedicatedMimoDlCntrlIe();
            DedicatedMimoDlCntrlIeInfoTemp.Decode(frame, cursor, context);
            DedicatedMimoDlCntrlIeInfo = DedicatedMimoDlCntrlIeInfoTemp;

            NumSch = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapMimoIrLayerData = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            List<IeDlMapMimoIrLayerData> dlMapMimoIrLayerDataListPool = new List<IeDlMapMimoIrLayerData>(numberOfDlMapMimoIrLayerData);
            for (int i = 0; (i 
                        < numberOfDlMapMimoIrLayerData); i++)
            {
                IeDlMapMimoIrLayerData DlMapMimoIrLayerDataTemp = new IeDlMapMimoIrLayerData();
                DlMapMimoIrLayerDataTemp.Decode(frame, cursor, context);
                dlMapMimoIrLayerDataListPool.Add(DlMapMimoIrLayerDataTemp);
            }
            DlMapMimoIrLayerDataList = new ReadOnlyCollection<IeDlMapMimoIrLayerData>(dlMapMimoIrLayerDataListPool);
        }
    }
}
