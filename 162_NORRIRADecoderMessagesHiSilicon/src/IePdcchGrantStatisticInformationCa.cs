using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcchGrantStatisticInformationCa
    {
        private ReadOnlyCollection<PdcchGrantStatisticInfoElement> m_pdcchGrantStatisticInfo;

        public ReadOnlyCollection<PdcchGrantStatisticInfoElement> PdcchGrantStatisticInfo
        {
            get
            {
                if (m_pdcchGrantStatisticInfo == null)
                {
                    this.m_pdcchGrantStatisticInfo = new ReadOnlyCollection<PdcchGrantStatisticInfoElement>(new List<PdcchGrantStatisticInfoElement>());
                }

                return this.m_pdcchGrantStatisticInfo;
            }
            internal set { this.m_pdcchGrantStatisticInfo = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            const int ListCountMax = 2;

            List<PdcchGrantStatisticInfoElement> listPdcchGrantStatisticInfo = new List<PdcchGrantStatisticInfoElement>(ListCountMax);
            for (int i = 0; i < ListCountMax; i++)
            {
                PdcchGrantStatisticInfoElement objPdcchGrantStatisticInfo = new PdcchGrantStatisticInfoElement();
                objPdcchGrantStatisticInfo.Decode(frame, cursor, context);
                listPdcchGrantStatisticInfo.Add(objPdcchGrantStatisticInfo);
            }
            this.PdcchGrantStatisticInfo = new ReadOnlyCollection<PdcchGrantStatisticInfoElement>(listPdcchGrantStatisticInfo);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PdcchGrantStatisticInfoElement
        {
            private IsCarrierValid m_IsCarrierValid;
            private byte m_CcIdx;
            private uint m_AccuUlGrantNum;
            private uint m_AccuDlGrantNum;
            private uint m_AccuCce1Num;
            private uint m_AccuCce2Num;
            private uint m_AccuCce4Num;
            private uint m_AccuCce8Num;
            private uint m_AccuDci0Num;
            private uint m_AccuDci1Num;
            private uint m_AccuDci1ANum;
            private uint m_AccuDci1BNum;
            private uint m_AccuDci1CNum;
            private uint m_AccuDci1DNum;
            private uint m_AccuDci2Num;
            private uint m_AccuDci2ANum;
            private uint m_AccuDci2BNum;
            private uint m_AccuDci3Num;
            private uint m_AccuDci3ANum;

            public IsCarrierValid IsCarrierValid
            {
                get { return this.m_IsCarrierValid; }
                internal set { this.m_IsCarrierValid = value; }
            }

            public byte CcIdx
            {
                get { return m_CcIdx; }
                internal set { m_CcIdx = value; }
            }

            public uint AccuUlGrantNum
            {
                get { return m_AccuUlGrantNum; }
                internal set { m_AccuUlGrantNum = value; }
            }

            public uint AccuDlGrantNum
            {
                get { return m_AccuDlGrantNum; }
                internal set { m_AccuDlGrantNum = value; }
            }

            public uint AccuCce1Num
            {
                get { return m_AccuCce1Num; }
                internal set { m_AccuCce1Num = value; }
            }

            public uint AccuCce2Num
            {
                get { return m_AccuCce2Num; }
                internal set { m_AccuCce2Num = value; }
            }

            public uint AccuCce4Num
            {
                get { return m_AccuCce4Num; }
                internal set { m_AccuCce4Num = value; }
            }

            public uint AccuCce8Num
            {
                get { return m_AccuCce8Num; }
                internal set { m_AccuCce8Num = value; }
            }

            public uint AccuDci0Num
            {
                get { return m_AccuDci0Num; }
                internal set { m_AccuDci0Num = value; }
            }

            public uint AccuDci1Num
            {
                get { return m_AccuDci1Num; }
                internal set { m_AccuDci1Num = value; }
            }

            public uint AccuDci1ANum
            {
                get { return m_AccuDci1ANum; }
                internal set { m_AccuDci1ANum = value; }
            }

            public uint AccuDci1BNum
            {
                get { return m_AccuDci1BNum; }
                internal set { m_AccuDci1BNum = value; }
            }

            public uint AccuDci1CNum
            {
                get { return m_AccuDci1CNum; }
                internal set { m_AccuDci1CNum = value; }
            }

            public uint AccuDci1DNum
            {
                get { return m_AccuDci1DNum; }
                internal set { m_AccuDci1DNum = value; }
            }

            public uint AccuDci2Num
            {
                get { return m_AccuDci2Num; }
                internal set { m_AccuDci2Num = value; }
            }

            public uint AccuDci2ANum
            {
                get { return m_AccuDci2ANum; }
                internal set { m_AccuDci2ANum = value; }
            }

            public uint AccuDci2BNum
            {
                get { return m_AccuDci2BNum; }
                internal set { m_AccuDci2BNum = value; }
            }

            public uint AccuDci3Num
            {
                get { return m_AccuDci3Num; }
                internal set { m_AccuDci3Num = value; }
            }

            public uint AccuDci3ANum
            {
                get { return m_AccuDci3ANum; }
                internal set { m_AccuDci3ANum = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.IsCarrierValid = (IsCarrierValid)num2;
                this.CcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                cursor.Move(0x10);
                this.AccuUlGrantNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDlGrantNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuCce1Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuCce2Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuCce4Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuCce8Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci0Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci1Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci1ANum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci1BNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci1CNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci1DNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci2Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci2ANum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci2BNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci3Num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.AccuDci3ANum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
