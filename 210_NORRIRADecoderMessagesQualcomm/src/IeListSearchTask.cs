using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeListSearchTask
    {
        private ushort m_ncInt;

        private byte m_noncInt;

        private uint m_winStPnPos;

        private ushort m_scCodeIdx;

        private byte m_chanCode;

        private byte m_aligMode;

        private byte m_pdMode;

        private ushort m_windSz;

        public ushort NcInt
        {
            get
            {
                return this.m_ncInt;
            }
            internal set
            {
                this.m_ncInt = value;
            }
        }

        public byte NoncInt
        {
            get
            {
                return this.m_noncInt;
            }
            internal set
            {
                this.m_noncInt = value;
            }
        }

        public uint WinStPnPos
        {
            get
            {
                return this.m_winStPnPos;
            }
            internal set
            {
                this.m_winStPnPos = value;
            }
        }

        public ushort ScCodeIdx
        {
            get
            {
                return this.m_scCodeIdx;
            }
            internal set
            {
                this.m_scCodeIdx = value;
            }
        }

        public byte ChanCode
        {
            get
            {
                return this.m_chanCode;
            }
            internal set
            {
                this.m_chanCode = value;
            }
        }

        public byte AligMode
        {
            get
            {
                return this.m_aligMode;
            }
            internal set
            {
                this.m_aligMode = value;
            }
        }

        public byte PdMode
        {
            get
            {
                return this.m_pdMode;
            }
            internal set
            {
                this.m_pdMode = value;
            }
        }

        public ushort WindSz
        {
            get
            {
                return this.m_windSz;
            }
            internal set
            {
                this.m_windSz = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NcInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            WinStPnPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ScCodeIdx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.ScCodeIdx > 8191))
            {
                context.AddRangeFaultWarning("Range of ScCodeIdx is 0 to 8191", ScCodeIdx, "Message section decoded", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            ChanCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AligMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PdMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            WindSz = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.WindSz < 1))
            {
                context.AddRangeFaultWarning("Range of WindSz is 1 to 38400", WindSz, "Message section decoded", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            else
            {
                if ((this.WindSz > 38400))
                {
                    context.AddRangeFaultWarning("Range of WindSz is 1 to 38400", WindSz, "Message section decoded", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
        }
    }
}
