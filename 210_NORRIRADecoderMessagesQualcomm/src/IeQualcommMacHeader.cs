using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommMacHeader
    {
        #region VF 
        private byte m_vf;
        public byte VF
        {
            get
            {
                return m_vf;
            }
            internal set
            {
                m_vf = value;
            }
        }
        #endregion VF 

        #region QueueId 
        private byte m_queueId;
        public byte QueueId
        {
            get
            {
                return m_queueId;
            }
            internal set
            {
                m_queueId = value;
            }
        }
        #endregion QueueId 

        #region TSN 
        private byte m_tsn;
        public byte TSN
        {
            get
            {
                return m_tsn;
            }
            internal set
            {
                m_tsn = value;
            }
        }
        #endregion TSN 


        #region MacHeaderItem 
        private ReadOnlyCollection<IeQualcommMacHeaderItem> m_macHeaderItem;
        /// <summary>
        /// Sequence of: MAC header item
        /// </summary>
        public ReadOnlyCollection<IeQualcommMacHeaderItem> MacHeaderItem
        {
            get
            {
                if (m_macHeaderItem == null)
                {
                    m_macHeaderItem = new ReadOnlyCollection<IeQualcommMacHeaderItem>(new List<IeQualcommMacHeaderItem>());
                }
                return m_macHeaderItem;
            }
            internal set
            {
                m_macHeaderItem = value;
            }
        }
        #endregion MacHeaderItem 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                if (cursor.BitsLeft >= 32)
                {
                    uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    DataFrame tempframe = new DataFrame(BitConverter.GetBytes(temp), 4);
                    Cursor<byte> tempcursor = new Cursor<byte>(tempframe.Length, false);

                    VF = (byte)DataBitConverter.ToUInt32RightAligned(tempframe.Data, tempcursor, 1);

                    QueueId = (byte)DataBitConverter.ToUInt32RightAligned(tempframe.Data, tempcursor, 3);

                    TSN = (byte)DataBitConverter.ToUInt32RightAligned(tempframe.Data, tempcursor, 6);

                    List<IeQualcommMacHeaderItem> tempList = new List<IeQualcommMacHeaderItem>();
                    IeQualcommMacHeaderItem tempLocal = new IeQualcommMacHeaderItem();
                    tempLocal.Decode(tempframe, tempcursor, context);
                    tempList.Add(tempLocal);
                    if (tempLocal.F == 0)
                    {
                        IeQualcommMacHeaderItem tempItem = new IeQualcommMacHeaderItem();
                        tempItem.Decode(tempframe, tempcursor, context);
                        tempList.Add(tempItem);
                    }

                    MacHeaderItem = new ReadOnlyCollection<IeQualcommMacHeaderItem>(tempList);
                }
            }
        }

    }
}
