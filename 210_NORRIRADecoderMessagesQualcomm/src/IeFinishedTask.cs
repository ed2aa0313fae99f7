using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Runtime;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFinishedTask
    {
        private uint m_pnPos0;

        private short m_srchEnr0;

        private uint m_pnPos1;

        private short m_srchEnr1;

        private uint m_pnPos2;

        private short m_srchEnr2;

        private uint m_pnPos3;

        private short m_srchEnr3;

        public uint PnPos0
        {
            get
            {
                return this.m_pnPos0;
            }
            internal set
            {
                this.m_pnPos0 = value;
            }
        }

        public short SrchEnr0
        {
            get
            {
                return this.m_srchEnr0;
            }
            internal set
            {
                this.m_srchEnr0 = value;
            }
        }

        public uint PnPos1
        {
            get
            {
                return this.m_pnPos1;
            }
            internal set
            {
                this.m_pnPos1 = value;
            }
        }

        public short SrchEnr1
        {
            get
            {
                return this.m_srchEnr1;
            }
            internal set
            {
                this.m_srchEnr1 = value;
            }
        }

        public uint PnPos2
        {
            get
            {
                return this.m_pnPos2;
            }
            internal set
            {
                this.m_pnPos2 = value;
            }
        }

        public short SrchEnr2
        {
            get
            {
                return this.m_srchEnr2;
            }
            internal set
            {
                this.m_srchEnr2 = value;
            }
        }

        public uint PnPos3
        {
            get
            {
                return this.m_pnPos3;
            }
            internal set
            {
                this.m_pnPos3 = value;
            }
        }

        public short SrchEnr3
        {
            get
            {
                return this.m_srchEnr3;
            }
            internal set
            {
                this.m_srchEnr3 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PnPos0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SrchEnr0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            PnPos1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SrchEnr1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            PnPos2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SrchEnr2 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            PnPos3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SrchEnr3 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
