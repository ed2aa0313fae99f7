using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// IEs are optional to UL-MAP message
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapFastTrackingIe
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUlMapCorrectionData> m_correctionDataList;

        private ushort m_cid;

        private ushort m_uiuc;

        private ushort m_extendedUiuc;

        private ushort m_length;

        private ushort m_mapIndex;

        private ushort m_numberOfCorrectionData;

        /// <summary>
        /// Value of field Cid
        /// </summary>
        public ushort Cid
        {
            get
            {
                return this.m_cid;
            }
            internal set
            {
                this.m_cid = value;
            }
        }

        /// <summary>
        /// Value of field Uiuc
        /// </summary>
        public ushort Uiuc
        {
            get
            {
                return this.m_uiuc;
            }
            internal set
            {
                this.m_uiuc = value;
            }
        }

        /// <summary>
        /// Value of field ExtendedUiuc
        /// </summary>
        public ushort ExtendedUiuc
        {
            get
            {
                return this.m_extendedUiuc;
            }
            internal set
            {
                this.m_extendedUiuc = value;
            }
        }

        /// <summary>
        /// Value of field Length
        /// </summary>
        public ushort Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// Value of field MapIndex
        /// </summary>
        public ushort MapIndex
        {
            get
            {
                return this.m_mapIndex;
            }
            internal set
            {
                this.m_mapIndex = value;
            }
        }

        /// <summary>
        /// Value of field numberOfCorrectionData
        /// </summary>
        public ushort numberOfCorrectionData
        {
            get
            {
                return this.m_numberOfCorrectionData;
            }
            internal set
            {
                this.m_numberOfCorrectionData = value;
            }
        }

        /// <summary>
        /// Value of field CorrectionDataList
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Drt.IeUlMapCorrectionData> CorrectionDataList
        {
            get
            {
                if ((m_correctionDataList == null))
                {
                    m_correctionDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeUlMapCorrectionData>(new System.Collections.Generic.List<IeUlMapCorrectionData>());
                }
                return m_correctionDataList;
            }
            internal set
            {
                this.m_correctionDataList = value;
            }
        }

        /// <summary>
        /// Decode the message payload
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MapIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfCorrectionData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            //Temporary list for the repeated data
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.Drt.IeUlMapCorrectionData> tempList = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Drt.IeUlMapCorrectionData>(numberOfCorrectionData);
            //Repeated rows
            ushort dataLoopCount = 0;
            while ((dataLoopCount < 0xFFFF)
                        && (dataLoopCount < numberOfCorrectionData))
            {
                //Decode each repeated row by adding it to the temporary list
                IeUlMapCorrectionData correctionData = new IeUlMapCorrectionData();
                correctionData.Decode(frame, cursor, context);
                tempList.Add(correctionData);
                dataLoopCount += 1;
            }
            CorrectionDataList = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Drt.IeUlMapCorrectionData>(tempList);
        }
    }
}
