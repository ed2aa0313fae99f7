namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapDlHarqChaseSbBrstIe
    {
        private ushort m_numSubBurst;

        private ushort m_numAckChannel;

        private ushort m_numberOfDlMapDlHarqChaseData;

        private ReadOnlyCollection<IeDlMapDlHarqChaseData> m_dlMapDlHarqChaseDataList;

        public ushort NumSubBurst
        {
            get
            {
                return this.m_numSubBurst;
            }

            internal set
            {
                this.m_numSubBurst = value;
            }
        }

        public ushort NumAckChannel
        {
            get
            {
                return this.m_numAckChannel;
            }

            internal set
            {
                this.m_numAckChannel = value;
            }
        }

        public ushort numberOfDlMapDlHarqChaseData
        {
            get
            {
                return this.m_numberOfDlMapDlHarqChaseData;
            }

            internal set
            {
                this.m_numberOfDlMapDlHarqChaseData = value;
            }
        }

        public ReadOnlyCollection<IeDlMapDlHarqChaseData> DlMapDlHarqChaseDataList
        {
            get
            {
                if (this.m_dlMapDlHarqChaseDataList == null)
                {
                    this.m_dlMapDlHarqChaseDataList = new ReadOnlyCollection<IeDlMapDlHarqChaseData>(new List<IeDlMapDlHarqChaseData>());
                }

                return this.m_dlMapDlHarqChaseDataList;
            }

            internal set
            {
                this.m_dlMapDlHarqChaseDataList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumSubBurst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumAckChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfDlMapDlHarqChaseData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            var capacity = this.numberOfDlMapDlHarqChaseData <= 0x10000 ? this.numberOfDlMapDlHarqChaseData : 0x10000;
            var list = new List<IeDlMapDlHarqChaseData>(capacity);
            for (var index = 0; index < 0x10000 && index < this.numberOfDlMapDlHarqChaseData; index++)
            {
                var data = new IeDlMapDlHarqChaseData();
                data.Decode(frame, cursor, context);
                list.Add(data);
            }

            this.DlMapDlHarqChaseDataList = new ReadOnlyCollection<IeDlMapDlHarqChaseData>(list);
        }

        public IeDlMapDlHarqChaseSbBrstIe()
        {
        }
    }
}
