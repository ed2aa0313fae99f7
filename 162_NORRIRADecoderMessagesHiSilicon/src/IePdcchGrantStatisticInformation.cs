namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IePdcchGrantStatisticInformation
    {
        private uint m_accuUlGrantNum;
        private uint m_accuDlGrantNum;
        private uint m_accuCce1Num;
        private uint m_accuCce2Num;
        private uint m_accuCce4Num;
        private uint m_accuCce8Num;
        private uint m_accuDci0Num;
        private uint m_accuDci1Num;
        private uint m_accuDci1ANum;
        private uint m_accuDci1BNum;
        private uint m_accuDci1CNum;
        private uint m_accuDci1DNum;
        private uint m_accuDci2Num;
        private uint m_accuDci2ANum;
        private uint m_accuDci2BNum;
        private uint m_accuDci3Num;
        private uint m_accuDci3ANum;

        public uint AccuUlGrantNum
        {
            get
            {
                return this.m_accuUlGrantNum;
            }
            internal set
            {
                this.m_accuUlGrantNum = value;
            }
        }

        public uint AccuDlGrantNum
        {
            get
            {
                return this.m_accuDlGrantNum;
            }
            internal set
            {
                this.m_accuDlGrantNum = value;
            }
        }

        public uint AccuCce1Num
        {
            get
            {
                return this.m_accuCce1Num;
            }
            internal set
            {
                this.m_accuCce1Num = value;
            }
        }

        public uint AccuCce2Num
        {
            get
            {
                return this.m_accuCce2Num;
            }
            internal set
            {
                this.m_accuCce2Num = value;
            }
        }

        public uint AccuCce4Num
        {
            get
            {
                return this.m_accuCce4Num;
            }
            internal set
            {
                this.m_accuCce4Num = value;
            }
        }

        public uint AccuCce8Num
        {
            get
            {
                return this.m_accuCce8Num;
            }
            internal set
            {
                this.m_accuCce8Num = value;
            }
        }

        public uint AccuDci0Num
        {
            get
            {
                return this.m_accuDci0Num;
            }
            internal set
            {
                this.m_accuDci0Num = value;
            }
        }

        public uint AccuDci1Num
        {
            get
            {
                return this.m_accuDci1Num;
            }
            internal set
            {
                this.m_accuDci1Num = value;
            }
        }

        public uint AccuDci1ANum
        {
            get
            {
                return this.m_accuDci1ANum;
            }
            internal set
            {
                this.m_accuDci1ANum = value;
            }
        }

        public uint AccuDci1BNum
        {
            get
            {
                return this.m_accuDci1BNum;
            }
            internal set
            {
                this.m_accuDci1BNum = value;
            }
        }

        public uint AccuDci1CNum
        {
            get
            {
                return this.m_accuDci1CNum;
            }
            internal set
            {
                this.m_accuDci1CNum = value;
            }
        }

        public uint AccuDci1DNum
        {
            get
            {
                return this.m_accuDci1DNum;
            }
            internal set
            {
                this.m_accuDci1DNum = value;
            }
        }

        public uint AccuDci2Num
        {
            get
            {
                return this.m_accuDci2Num;
            }
            internal set
            {
                this.m_accuDci2Num = value;
            }
        }

        public uint AccuDci2ANum
        {
            get
            {
                return this.m_accuDci2ANum;
            }
            internal set
            {
                this.m_accuDci2ANum = value;
            }
        }

        public uint AccuDci2BNum
        {
            get
            {
                return this.m_accuDci2BNum;
            }
            internal set
            {
                this.m_accuDci2BNum = value;
            }
        }

        public uint AccuDci3Num
        {
            get
            {
                return this.m_accuDci3Num;
            }
            internal set
            {
                this.m_accuDci3Num = value;
            }
        }

        public uint AccuDci3ANum
        {
            get
            {
                return this.m_accuDci3ANum;
            }
            internal set
            {
                this.m_accuDci3ANum = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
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
