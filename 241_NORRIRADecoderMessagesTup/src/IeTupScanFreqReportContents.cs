using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupScanFreqReportContents
    {
        private ReadOnlyCollection<IeScanFreqRptData> m_messageData;

        private byte m_timingFailed;

        private byte m_channelNumberIncluded;

        private byte m_cellIdIncluded;

        private byte m_reserved;

        private byte m_scanReportsLeft;

        public byte TimingFailed
        {
            get
            {
                return m_timingFailed;
            }
            internal set
            {
                m_timingFailed = value;
            }
        }

        public byte ChannelNumberIncluded
        {
            get
            {
                return m_channelNumberIncluded;
            }
            internal set
            {
                m_channelNumberIncluded = value;
            }
        }

        public byte CellIdIncluded
        {
            get
            {
                return m_cellIdIncluded;
            }
            internal set
            {
                m_cellIdIncluded = value;
            }
        }

        public byte Reserved
        {
            get
            {
                return m_reserved;
            }
            internal set
            {
                m_reserved = value;
            }
        }

        public byte ScanReportsLeft
        {
            get
            {
                return m_scanReportsLeft;
            }
            internal set
            {
                m_scanReportsLeft = value;
            }
        }

        public ReadOnlyCollection<IeScanFreqRptData> MessageData
        {
            get
            {
                if (m_messageData == null)
                {
                    m_messageData = new ReadOnlyCollection<IeScanFreqRptData>(new List<IeScanFreqRptData>());
                }
                return m_messageData;
            }
            internal set
            {
                m_messageData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TimingFailed = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ChannelNumberIncluded = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            CellIdIncluded = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ScanReportsLeft = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            List<IeScanFreqRptData> list = new List<IeScanFreqRptData>(255);
            int num = 0;
            while (num < 255 && cursor.BitsLeft >= 1)
            {
                IeScanFreqRptData item = new IeScanFreqRptData();
                item.Decode(frame, cursor, context, ChannelNumberIncluded, CellIdIncluded);
                list.Add(item);
                num++;
            }
            MessageData = new ReadOnlyCollection<IeScanFreqRptData>(list);
        }

        public IeTupScanFreqReportContents()
        {
        }
    }
}
