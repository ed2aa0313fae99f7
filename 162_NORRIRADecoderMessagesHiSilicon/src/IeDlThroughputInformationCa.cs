namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlThroughputInformationCa
    {
        private ReadOnlyCollection<DlThroughhputInfoCaElement> m_dlThroughhputInfoCa;
        public ReadOnlyCollection<DlThroughhputInfoCaElement> DlThroughhputInfoCa
        {
            get
            {
                if (m_dlThroughhputInfoCa == null)
                {
                    m_dlThroughhputInfoCa = new ReadOnlyCollection<DlThroughhputInfoCaElement>(new List<DlThroughhputInfoCaElement>());
                }
                return m_dlThroughhputInfoCa;
            }

            internal set
            {
                m_dlThroughhputInfoCa = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var dlThroughhputInfoCa = new List<DlThroughhputInfoCaElement>(2);
            for (int i = 0; i < 2; i++)
            {
                var dlThroughhputInfoCaElement = new DlThroughhputInfoCaElement();
                dlThroughhputInfoCaElement.Decode(frame, cursor, context);
                dlThroughhputInfoCa.Add(dlThroughhputInfoCaElement);
            }
            this.DlThroughhputInfoCa = new ReadOnlyCollection<DlThroughhputInfoCaElement>(dlThroughhputInfoCa);
        }

        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DlThroughhputInfoCaElement
        {

            private IsCarrierValid m_isCarrierValid;

            public IsCarrierValid IsCarrierValid
            {
                get
                {
                    return m_isCarrierValid;
                }

                internal set
                {
                    m_isCarrierValid = value;
                }
            }

            private CarrierIndex m_carrierIndex;

            public CarrierIndex CarrierIndex
            {
                get
                {
                    return m_carrierIndex;
                }

                internal set
                {
                    m_carrierIndex = value;
                }
            }

            private uint m_cW0TotalBitNum;

            public uint CW0TotalBitNum
            {
                get
                {
                    return m_cW0TotalBitNum;
                }

                internal set
                {
                    m_cW0TotalBitNum = value;
                }
            }

            private uint m_cW1TotalBitNum;

            public uint CW1TotalBitNum
            {
                get
                {
                    return m_cW1TotalBitNum;
                }

                internal set
                {
                    m_cW1TotalBitNum = value;
                }
            }

            private uint m_totalBitNum;

            public uint TotalBitNum
            {
                get
                {
                    return m_totalBitNum;
                }

                internal set
                {
                    m_totalBitNum = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int isCarrierValid = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.IsCarrierValid = (IsCarrierValid)isCarrierValid;
                int carrierIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.CarrierIndex = (CarrierIndex)carrierIndex;
                cursor.Move(16);
                CW0TotalBitNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                CW1TotalBitNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                TotalBitNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                
            }
        }
    }
}
