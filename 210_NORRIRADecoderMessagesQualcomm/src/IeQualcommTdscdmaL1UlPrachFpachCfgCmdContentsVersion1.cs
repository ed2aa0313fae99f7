using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1
    {
        private byte m_cctrchId;
        
        public byte CctrchId
        {
            get
            {
                return m_cctrchId;
            }
            internal set
            {
                m_cctrchId = value;
            }
        }
        
        private ushort m_uarfcn;
        
        public ushort Uarfcn
        {
            get
            {
                return m_uarfcn;
            }
            internal set
            {
                m_uarfcn = value;
            }
        }
        
        private byte m_cpi;
        
        public byte Cpi
        {
            get
            {
                return m_cpi;
            }
            internal set
            {
                m_cpi = value;
            }
        }
        
        private sbyte m_maxAllowTxPwr;
        
        public sbyte MaxAllowTxPwr
        {
            get
            {
                return m_maxAllowTxPwr;
            }
            internal set
            {
                m_maxAllowTxPwr = value;
            }
        }
        
        private byte m_numPrachFpachPairs;
        
        public byte NumPrachFpachPairs
        {
            get
            {
                return m_numPrachFpachPairs;
            }
            internal set
            {
                m_numPrachFpachPairs = value;
            }
        }
        
        private ReadOnlyCollection<UlFpachCfgElement> m_ulFpachCfg;
        
        public ReadOnlyCollection<UlFpachCfgElement> UlFpachCfg
        {
            get
            {
                if(m_ulFpachCfg == null)
                {
                    m_ulFpachCfg = new ReadOnlyCollection<UlFpachCfgElement>(new List<UlFpachCfgElement>());
                }
                return m_ulFpachCfg;
            }
            internal set
            {
                m_ulFpachCfg = value;
            }
        }
        
        private ReadOnlyCollection<UlPrachCfgElement> m_ulPrachCfg;
        
        public ReadOnlyCollection<UlPrachCfgElement> UlPrachCfg
        {
            get
            {
                if(m_ulPrachCfg == null)
                {
                    m_ulPrachCfg = new ReadOnlyCollection<UlPrachCfgElement>(new List<UlPrachCfgElement>());
                }
                return m_ulPrachCfg;
            }
            internal set
            {
                m_ulPrachCfg = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

            byte[] bytes = new byte[3];
            bytes[0] = (byte)((raw >> 16) & 0xFF);
            bytes[1] = (byte)((raw >> 8) & 0xFF);
            bytes[2] = (byte)(raw & 0xFF);

            NORRIRA.DataModel.Cursor bitCursor = new ReverseCursor(24, true);
            this.CctrchId = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 4);

            // Decode UARFCN
            this.Uarfcn = DataBitConverter.ToUInt16BigEndian(bytes, bitCursor);

            bitCursor.Move(4);

            // Decode CPI
            this.Cpi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.MaxAllowTxPwr = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            if (this.MaxAllowTxPwr < -50)
            {
                context.AddRangeFaultWarning(QualcommUtilities.GetString("", 12689), (object)this.MaxAllowTxPwr, QualcommUtilities.GetString("", 43960), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            else if (this.MaxAllowTxPwr > 33)
            {
                context.AddRangeFaultWarning(QualcommUtilities.GetString("", 12689), (object)this.MaxAllowTxPwr, QualcommUtilities.GetString("", 43960), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.NumPrachFpachPairs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.NumPrachFpachPairs < 1)
            {
                context.AddRangeFaultWarning(QualcommUtilities.GetString("", 25988), (object)this.NumPrachFpachPairs, QualcommUtilities.GetString("", 59166), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            else if (this.NumPrachFpachPairs > 8)
            {
                context.AddRangeFaultWarning(QualcommUtilities.GetString("", 25988), (object)this.NumPrachFpachPairs, QualcommUtilities.GetString("", 59166), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.Move(8);

            List<UlFpachCfgElement> fpachList;
            if (this.NumPrachFpachPairs <= 8)
            {
                fpachList = new List<UlFpachCfgElement>(this.NumPrachFpachPairs);
            }
            else
            {
                fpachList = new List<UlFpachCfgElement>(8);
            }
            
            for (int i = 0; i < 8; i++)
            {
                if (i >= this.NumPrachFpachPairs)
                {
                    break;
                }
                
                UlFpachCfgElement fpachElement = new UlFpachCfgElement();
                fpachElement.Decode(frame, cursor, context);
                fpachList.Add(fpachElement);
            }
            
            this.UlFpachCfg = new ReadOnlyCollection<UlFpachCfgElement>(fpachList);

            int prachCapacity = 8;
            if (this.NumPrachFpachPairs <= 8)
            {
                prachCapacity = this.NumPrachFpachPairs;
            }

            List<UlPrachCfgElement> prachList = new List<UlPrachCfgElement>(prachCapacity);

            for (int j = 0; j < 8; j++)
            {
                if (j >= this.NumPrachFpachPairs)
                {
                    break;
                }

                UlPrachCfgElement prachElement = new UlPrachCfgElement();
                prachElement.Decode(frame, cursor, context);
                prachList.Add(prachElement);
            }

            this.UlPrachCfg = new ReadOnlyCollection<UlPrachCfgElement>(prachList);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class UlFpachCfgElement
        {
            private byte m_tsNum;
            
            public byte TsNum
            {
                get
                {
                    return m_tsNum;
                }
                internal set
                {
                    m_tsNum = value;
                }
            }
            
            private MidambleAllocMode m_midambleAllocMode;
            
            public MidambleAllocMode MidambleAllocMode
            {
                get
                {
                    return m_midambleAllocMode;
                }
                internal set
                {
                    m_midambleAllocMode = value;
                }
            }
            
            private byte m_midambleCfg;
            
            public byte MidambleCfg
            {
                get
                {
                    return m_midambleCfg;
                }
                internal set
                {
                    m_midambleCfg = value;
                }
            }
            
            private byte m_midambleShift;
            
            public byte MidambleShift
            {
                get
                {
                    return m_midambleShift;
                }
                internal set
                {
                    m_midambleShift = value;
                }
            }
            
            private byte m_waitSubframes;
            
            public byte WaitSubframes
            {
                get
                {
                    return m_waitSubframes;
                }
                internal set
                {
                    m_waitSubframes = value;
                }
            }
            
            private byte m_chanCode;
            
            public byte ChanCode
            {
                get
                {
                    return m_chanCode;
                }
                internal set
                {
                    m_chanCode = value;
                }
            }
            
            private byte m_sf;
            
            public byte Sf
            {
                get
                {
                    return m_sf;
                }
                internal set
                {
                    m_sf = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

                byte length = 4;
                byte[] bytes = new byte[length];
                bytes[0] = (byte)((raw >> 24) & 0xFF);
                bytes[1] = (byte)((raw >> 16) & 0xFF);
                bytes[2] = (byte)((raw >> 8) & 0xFF);
                bytes[3] = (byte)(raw & 0xFF);

                NORRIRA.DataModel.Cursor bitCursor = new ReverseCursor(32, true);
                this.TsNum = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)3);
                if(this.TsNum > 5)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 25296), (object)this.TsNum, QualcommUtilities.GetString("", 33711), cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                int allocMode = (int)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)2);
                this.MidambleAllocMode = (MidambleAllocMode)allocMode;

                this.MidambleCfg = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)5);
                bool isValidCfg = false;
                if((this.MidambleCfg == 2) || (this.MidambleCfg == 4) || (this.MidambleCfg == 6) || (this.MidambleCfg == 8)
                    || (this.MidambleCfg == 10) || (this.MidambleCfg == 12) || (this.MidambleCfg == 14) || (this.MidambleCfg == 16))
                {
                    isValidCfg = true;
                }

                if(isValidCfg == false)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 60501), (object)this.MidambleCfg, QualcommUtilities.GetString("", 53189), cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                this.MidambleShift = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)4);
                if(this.MidambleShift > 15)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 19660), (object)this.MidambleShift, QualcommUtilities.GetString("", 54949), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                this.WaitSubframes = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)3);
                if(this.WaitSubframes < 1)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 38283), (object)this.WaitSubframes, QualcommUtilities.GetString("", 51115), cursor.BitPosition - 3, cursor.BitPosition - 1);
                }
                else if(this.WaitSubframes > 4)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 38283), (object)this.WaitSubframes, QualcommUtilities.GetString("", 51115), cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                this.ChanCode = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)5);
                if(this.ChanCode < 1)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 34549), (object)this.ChanCode, QualcommUtilities.GetString("", 58183), cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                else if(this.ChanCode > 16)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 34549), (object)this.ChanCode, QualcommUtilities.GetString("", 58183), cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                this.Sf = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)5);
                bool isValidSf = false;
                if((this.Sf == 4) || (this.Sf == 8) || (this.Sf == 16))
                {
                    isValidSf = true;
                }

                if(isValidSf == false)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 31958), (object)this.Sf, QualcommUtilities.GetString("", 38700), cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                bitCursor.Move(5);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class UlPrachCfgElement
        {
            private byte m_tsNum;
            
            public byte TsNum
            {
                get
                {
                    return m_tsNum;
                }
                internal set
                {
                    m_tsNum = value;
                }
            }
            
            private MidambleAllocMode m_midambleAllocMode;
            
            public MidambleAllocMode MidambleAllocMode
            {
                get
                {
                    return m_midambleAllocMode;
                }
                internal set
                {
                    m_midambleAllocMode = value;
                }
            }
            
            private byte m_midambleCfg;
            
            public byte MidambleCfg
            {
                get
                {
                    return m_midambleCfg;
                }
                internal set
                {
                    m_midambleCfg = value;
                }
            }
            
            private byte m_midambleShift;
            
            public byte MidambleShift
            {
                get
                {
                    return m_midambleShift;
                }
                internal set
                {
                    m_midambleShift = value;
                }
            }
            
            private byte m_numChanCode;
            
            public byte NumChanCode
            {
                get
                {
                    return m_numChanCode;
                }
                internal set
                {
                    m_numChanCode = value;
                }
            }
            
            private uint m_chanCode;
            
            public uint ChanCode
            {
                get
                {
                    return m_chanCode;
                }
                internal set
                {
                    m_chanCode = value;
                }
            }
            
            private uint m_sf;
            
            public uint Sf
            {
                get
                {
                    return m_sf;
                }
                internal set
                {
                    m_sf = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

                byte length = 4;
                byte[] bytes = new byte[length];
                bytes[0] = (byte)((raw >> 24) & 0xFF);
                bytes[1] = (byte)((raw >> 16) & 0xFF);
                bytes[2] = (byte)((raw >> 8) & 0xFF);
                bytes[3] = (byte)(raw & 0xFF);

                NORRIRA.DataModel.Cursor bitCursor = new ReverseCursor(32, true);
                this.TsNum = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)3);
                if(this.TsNum > 5)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 25296), (object)this.TsNum, QualcommUtilities.GetString("", 33711), cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                int allocMode = (int)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)2);
                this.MidambleAllocMode = (MidambleAllocMode)allocMode;

                this.MidambleCfg = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)5);
                bool isValidCfg = false;
                if((this.MidambleCfg == 2) || (this.MidambleCfg == 4) || (this.MidambleCfg == 6) || (this.MidambleCfg == 8)
                    || (this.MidambleCfg == 10) || (this.MidambleCfg == 12) || (this.MidambleCfg == 14) || (this.MidambleCfg == 16))
                {
                    isValidCfg = true;
                }

                if(isValidCfg == false)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 60501), (object)this.MidambleCfg, QualcommUtilities.GetString("", 53189), cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                this.MidambleShift = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)4);
                if(this.MidambleShift > 15)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 19660), (object)this.MidambleShift, QualcommUtilities.GetString("", 54949), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                this.NumChanCode = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, (byte)3);
                if((this.NumChanCode < 1) || (this.NumChanCode > 4))
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 60492), (object)this.NumChanCode, QualcommUtilities.GetString("", 51115), cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                bitCursor.Move(15);

                this.ChanCode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                if((this.ChanCode < 1) || (this.ChanCode > 16))
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 34549), (object)this.ChanCode, QualcommUtilities.GetString("", 58183), cursor.BitPosition - 32, cursor.BitPosition - 1);
                }

                this.Sf = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                bool isValidSf = false;
                if((this.Sf == 4) || (this.Sf == 8) || (this.Sf == 16))
                {
                    isValidSf = true;
                }

                if(isValidSf == false)
                {
                    context.AddRangeFaultWarning(QualcommUtilities.GetString("", 31958), (object)this.Sf, QualcommUtilities.GetString("", 38700), cursor.BitPosition - 32, cursor.BitPosition - 1);
                }
            }
        }
    }
}
