using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
    #region DL-MAP MIMO DL Chase HARQ SB BRST-IE

    /// <summary>
    /// Represents information element DL-MAP MIMO DL Chase HARQ SB BRST-IE of Air Interface for Mobile Broadband Wireless Access Systems (MBWAS)
    /// with Sequence Number: 323
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoDlChaseHarqSbBrstIe
    {
        #region Fields
        private ReadOnlyCollection<IeDlMapMimoDlChaseHarqData> m_dlMapMimoDlChaseHarqDataList;

        private ushort m_numSubBurst;
        private ushort m_numAckChannel;
        private ushort m_numberOfDlMapMimoDlChaseHarqData;

        #endregion

        #region Properties

        /// <summary>
        /// Number of sub-bursts
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort NumSubBurst
        {
            get
            {
                return m_numSubBurst;
            }
            internal set
            {
                m_numSubBurst = value;
            }
        }

        /// <summary>
        /// Number of ACK channels
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort NumAckChannel
        {
            get
            {
                return m_numAckChannel;
            }
            internal set
            {
                m_numAckChannel = value;
            }
        }

        /// <summary>
        /// Number of DL-MAP MIMO DL chase HARQ data
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort numberOfDlMapMimoDlChaseHarqData
        {
            get
            {
                return m_numberOfDlMapMimoDlChaseHarqData;
            }
            internal set
            {
                m_numberOfDlMapMimoDlChaseHarqData = value;
            }
        }

        /// <summary>
        /// Dl Map Mimo Dl Chase Harq Data
        /// This attribute is loop, minimum items should exist if Numbe rof DL-MAP MIMO DL chase HARQ DATA > 0
        /// </summary>
        public ReadOnlyCollection<IeDlMapMimoDlChaseHarqData> DlMapMimoDlChaseHarqDataList
        {
            get
            {
                if (m_dlMapMimoDlChaseHarqDataList == null)
                {
                    m_dlMapMimoDlChaseHarqDataList = new ReadOnlyCollection<IeDlMapMimoDlChaseHarqData>(new List<IeDlMapMimoDlChaseHarqData>());
                }
                return m_dlMapMimoDlChaseHarqDataList;
            }
            internal set
            {
                m_dlMapMimoDlChaseHarqDataList = value;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// This method performs parsing of binary data to extract information for DL-MAP MIMO DL Chase HARQ SB BURST-IE IE
        /// </summary>
        /// <param name = "frame" > object containing data to be parsed</param>
        /// <param name = "cursor" >object maintaining current parsing index</param>
        /// <param name = "context" >object containing context of current message</param>
        /// <remarks>DL-MAP MIMO DL Chase HARQ SB BURST-IE of this IE</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Number of sub bursts is coded on 16 bits
            NumSubBurst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Number of ack channel is coded on 16 bits
            NumAckChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Number of DL-MAP MIMO DL chase HARQ data is coded on 16 bits
            numberOfDlMapMimoDlChaseHarqData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            int count1 = numberOfDlMapMimoDlChaseHarqData;
            if (count1 > 65536)
            {
                count1 = 65536;
            }

            List<IeDlMapMimoDlChaseHarqData> list1 = new List<IeDlMapMimoDlChaseHarqData>(count1);
            for (int i = 0; ((i < 65536) && (i < numberOfDlMapMimoDlChaseHarqData)); i++)
            {
                IeDlMapMimoDlChaseHarqData item = new IeDlMapMimoDlChaseHarqData();
                item.Decode(frame, cursor, context);

                list1.Add(item);
            }

            DlMapMimoDlChaseHarqDataList = new ReadOnlyCollection<IeDlMapMimoDlChaseHarqData>(list1);
        }
        #endregion
    }
    #endregion
}
