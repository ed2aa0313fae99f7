using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementInformationCa
    {
        private ReadOnlyCollection<MiCaDataElement> m_miCaData;
        public ReadOnlyCollection<MiCaDataElement> MiCaData
        {
            get
            {
                if (m_miCaData == null)
                {
                    m_miCaData = new ReadOnlyCollection<MiCaDataElement>(new List<MiCaDataElement>());
                }
                return m_miCaData;
            }
            internal set
            {
                m_miCaData = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<MiCaDataElement> elements = new List<MiCaDataElement>(2);
            int index = 0;
            for (; index < 2; index++)
                { MiCaDataElement element = new MiCaDataElement(); element.Decode(frame, cursor, context); elements.Add(element); }
            MiCaData = new ReadOnlyCollection<MiCaDataElement>(elements);
        }
        public IeMeasurementInformationCa()
        {
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MiCaDataElement
        {
            private IsCarrierValid m_isCarrierValid;
            private CarrierIndex m_carrierIndex;
            private CpType m_cpType;
            private short m_crsSinrR0;
            private short m_crsSinrR1;
            private short m_crsAvgSinr;
            private int m_crsRsrq;
            private int m_crsRsrpR0;
            private int m_crsRsrpR1;
            private int m_drsRsrpR0;
            private int m_drsRsrpR1;
            private int m_crsRssiR0;
            private int m_crsRssiR1;
            private short? m_optionalDrsSnrP5P7Rx0;
            private short? m_optionalDrsSnrP5P7Rx1;
            private short? m_optionalDrsSnrP8Rx0;
            private short? m_optionalDrsSnrP8Rx1;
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
            public CpType CpType
            {
                get
                {
                    return m_cpType;
                }
                internal set
                {
                    m_cpType = value;
                }
            }
            public short CrsSinrR0
            {
                get
                {
                    return m_crsSinrR0;
                }
                internal set
                {
                    m_crsSinrR0 = value;
                }
            }
            public short CrsSinrR1
            {
                get
                {
                    return m_crsSinrR1;
                }
                internal set
                {
                    m_crsSinrR1 = value;
                }
            }
            public short CrsAvgSinr
            {
                get
                {
                    return m_crsAvgSinr;
                }
                internal set
                {
                    m_crsAvgSinr = value;
                }
            }
            public int CrsRsrq
            {
                get
                {
                    return m_crsRsrq;
                }
                internal set
                {
                    m_crsRsrq = value;
                }
            }
            public int CrsRsrpR0
            {
                get
                {
                    return m_crsRsrpR0;
                }
                internal set
                {
                    m_crsRsrpR0 = value;
                }
            }

            public int CrsRsrpR1
            {

                get
                {
                    return m_crsRsrpR1;
                }
                internal set
                {
                    m_crsRsrpR1 = value;
                }
            
            }

            public int DrsRsrpR0
            {
                get
                {
                    return m_drsRsrpR0;
                }
                internal set
                {
                    m_drsRsrpR0 = value;
                }
            }
            public int DrsRsrpR1
            {
                get
                {
                    return m_drsRsrpR1;
                }
                internal set
                {
                    m_drsRsrpR1 = value;
                }
            }
            public int CrsRssiR0
            {
                get
                {
                    return m_crsRssiR0;
                }
                internal set
                {
                    m_crsRssiR0 = value;
                }
            }
            public int CrsRssiR1
            {
                get
                {
                    return m_crsRssiR1;
                }
                internal set
                {
                    m_crsRssiR1 = value;
                }
            }
            public short? OptionalDRS_SnrP5P7Rx0
            {
                get
                {
                    return m_optionalDrsSnrP5P7Rx0;
                }
                internal set
                {
                    m_optionalDrsSnrP5P7Rx0 = value;
                }
            }
            public short? OptionalDRS_SnrP5P7Rx1
            {
                get
                {
                    return m_optionalDrsSnrP5P7Rx1;
                }
                internal set
                {
                    m_optionalDrsSnrP5P7Rx1 = value;
                }
            }
            public short? OptionalDRS_SnrP8Rx0
            {
                get
                {
                    return m_optionalDrsSnrP8Rx0;
                }
                internal set
                {
                    m_optionalDrsSnrP8Rx0 = value;
                }
            }
            public short? OptionalDRS_SnrP8Rx1
            {
                get
                {
                    return m_optionalDrsSnrP8Rx1;
                }
                internal set
                {
                    m_optionalDrsSnrP8Rx1 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int carrierValid = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.IsCarrierValid = (IsCarrierValid)carrierValid;

                int carrierIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.CarrierIndex = (CarrierIndex)carrierIndex;
                cursor.Move(16);
                
                int cpType = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.CpType = (CpType)cpType;
                CrsSinrR0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

                CrsSinrR1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                
                CrsAvgSinr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                CrsRsrq = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                CrsRsrpR0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                CrsRsrpR1 = (DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                DrsRsrpR0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                DrsRsrpR1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                CrsRssiR0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                CrsRssiR1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                if (cursor.BitsLeft < 64) { return; }
                OptionalDRS_SnrP5P7Rx0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                OptionalDRS_SnrP5P7Rx1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                OptionalDRS_SnrP8Rx0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                OptionalDRS_SnrP8Rx1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
