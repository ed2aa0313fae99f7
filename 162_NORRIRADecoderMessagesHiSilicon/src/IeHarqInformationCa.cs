namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeHarqInformationCa
    {
        private ReadOnlyCollection<HarqInfoElement> m_harqInfo;

        public ReadOnlyCollection<HarqInfoElement> HarqInfo
        {
            get
            {
                if (this.m_harqInfo == null)
                {
                    this.m_harqInfo = new ReadOnlyCollection<HarqInfoElement>(new List<HarqInfoElement>());
                }
                return this.m_harqInfo;
            }
            internal set
            {
                this.m_harqInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<HarqInfoElement> list = new List<HarqInfoElement>(2);
            for (int i = 0; i < 2; i++)
            {
                HarqInfoElement item = new HarqInfoElement();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.HarqInfo = new ReadOnlyCollection<HarqInfoElement>(list);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class HarqInfoElement
        {
            private IsCarrierValid m_isCarrierValid;
            private byte m_ccIdx;
            private ushort m_puschMaxTransNum;
            private ushort m_ulHarqProcessNum;
            private ushort m_dlHarqProcessNum;

            public IsCarrierValid IsCarrierValid
            {
                get
                {
                    return this.m_isCarrierValid;
                }
                internal set
                {
                    this.m_isCarrierValid = value;
                }
            }

            public byte CcIdx
            {
                get
                {
                    return this.m_ccIdx;
                }
                internal set
                {
                    this.m_ccIdx = value;
                }
            }

            public ushort PuschMaxTransNum
            {
                get
                {
                    return this.m_puschMaxTransNum;
                }
                internal set
                {
                    this.m_puschMaxTransNum = value;
                }
            }

            public ushort UlHarqProcessNum
            {
                get
                {
                    return this.m_ulHarqProcessNum;
                }
                internal set
                {
                    this.m_ulHarqProcessNum = value;
                }
            }

            public ushort DlHarqProcessNum
            {
                get
                {
                    return this.m_dlHarqProcessNum;
                }
                internal set
                {
                    this.m_dlHarqProcessNum = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IsCarrierValid valid = (IsCarrierValid)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.IsCarrierValid = valid;
                this.CcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                cursor.Move(0x10);
                this.PuschMaxTransNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.UlHarqProcessNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.DlHarqProcessNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(0x10);
            }
        }
    }
}
