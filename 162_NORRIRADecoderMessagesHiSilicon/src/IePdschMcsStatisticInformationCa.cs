namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdschMcsStatisticInformationCa
    {
        private ReadOnlyCollection<PdschMcsStatisticInfoElement> m_pdschMcsStatisticInfo;
        public ReadOnlyCollection<PdschMcsStatisticInfoElement> PdschMcsStatisticInfo
        {
            get
            {
				
                if ((this.m_pdschMcsStatisticInfo == null))
                {
                    this.m_pdschMcsStatisticInfo = new ReadOnlyCollection<PdschMcsStatisticInfoElement>(new List<PdschMcsStatisticInfoElement>());
                }
                return this.m_pdschMcsStatisticInfo;
            }
            internal set
            {
                this.m_pdschMcsStatisticInfo = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            List<PdschMcsStatisticInfoElement> pdschMcsStatisticInfoTemp = new List<PdschMcsStatisticInfoElement>(2);
            for (int pdschMcsStatisticInfoIndex = 0; (pdschMcsStatisticInfoIndex < 2); pdschMcsStatisticInfoIndex++)
            {
                PdschMcsStatisticInfoElement pdschMcsStatisticInfoValue = new PdschMcsStatisticInfoElement();
                pdschMcsStatisticInfoValue.Decode(frame, cursor, context);
                pdschMcsStatisticInfoTemp.Add(pdschMcsStatisticInfoValue);
            }
            this.PdschMcsStatisticInfo = new ReadOnlyCollection<PdschMcsStatisticInfoElement>(pdschMcsStatisticInfoTemp);
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PdschMcsStatisticInfoElement
        {
            private ReadOnlyCollection<uint> m_cw0McsBufferArray;
            private ReadOnlyCollection<uint> m_cw1McsBufferArray;
            private IsCarrierValid m_isCarrierValid;
            private byte m_ccIdx;
            private uint m_cw0QpskTotalNum;
            private uint m_cw1QpskTotalNum;
            private uint m_cw016QamTotalNum;
            private uint m_cw116QamTotalNum;
            private uint m_cw064QamTotalNum;
            private uint m_cw164QamTotalNum;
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
            public ReadOnlyCollection<uint> Cw0McsBufferArray
            {
                get
                {
					
                    if ((this.m_cw0McsBufferArray == null))
                    {
                        this.m_cw0McsBufferArray = new ReadOnlyCollection<uint>(new List<uint>());
                    }
                    return this.m_cw0McsBufferArray;
                }
                internal set
                {
					
                    this.m_cw0McsBufferArray = value;
                }
            }
            public ReadOnlyCollection<uint> Cw1McsBufferArray
            {
                get
                {
					
                    if ((this.m_cw1McsBufferArray == null))
                    {
                        this.m_cw1McsBufferArray = new ReadOnlyCollection<uint>(new List<uint>());
                    }
                    return this.m_cw1McsBufferArray;
                }
                internal set
                {
					
                    this.m_cw1McsBufferArray = value;
                }
            }
            public uint Cw0QpskTotalNum
            {
                get
                {
					
                    return this.m_cw0QpskTotalNum;
                }
                internal set
                {
					
                    this.m_cw0QpskTotalNum = value;
                }
            }
            public uint Cw1QpskTotalNum
            {
                get
                {
					
                    return this.m_cw1QpskTotalNum;
                }
                internal set
                {
					
                    this.m_cw1QpskTotalNum = value;
                }
            }
            public uint Cw016QamTotalNum
            {
                get
                {
					
                    return this.m_cw016QamTotalNum;
                }
                internal set
                {
					
                    this.m_cw016QamTotalNum = value;
                }
            }
            public uint Cw116QamTotalNum
            {
                get
                {
					
                    return this.m_cw116QamTotalNum;
                }
                internal set
                {
					
                    this.m_cw116QamTotalNum = value;
                }
            }
            public uint Cw064QamTotalNum
            {
                get
                {
					
                    return this.m_cw064QamTotalNum;
                }
                internal set
                {
					
                    this.m_cw064QamTotalNum = value;
                }
            }
            public uint Cw164QamTotalNum
            {
                get
                {
					
                    return this.m_cw164QamTotalNum;
                }
                internal set
                {
					
                    this.m_cw164QamTotalNum = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				
                int isCarrierValidValue = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, numberOfBits: 8)));
                this.IsCarrierValid = ((IsCarrierValid)(isCarrierValidValue));
                this.CcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                cursor.Move(16);
                List<uint> cw0McsBufferArrayTemp = new List<uint>(32);
                for (int cw0McsBufferArrayIndex = 0; (cw0McsBufferArrayIndex < 32); cw0McsBufferArrayIndex++)
                {
                    cw0McsBufferArrayTemp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }
                this.Cw0McsBufferArray = new ReadOnlyCollection<uint>(cw0McsBufferArrayTemp);
                List<uint> cw1McsBufferArrayTemp = new List<uint>(32);
                for (int cw1McsBufferArrayIndex = 0; (cw1McsBufferArrayIndex < 32); cw1McsBufferArrayIndex++)
                {
                    cw1McsBufferArrayTemp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }
                this.Cw1McsBufferArray = new ReadOnlyCollection<uint>(cw1McsBufferArrayTemp);
                this.Cw0QpskTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Cw1QpskTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Cw016QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Cw116QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Cw064QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Cw164QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
