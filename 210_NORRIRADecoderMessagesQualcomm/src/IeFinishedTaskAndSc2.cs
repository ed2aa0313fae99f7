namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder;
    
    
    /// <summary>
    /// Auto generated class
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFinishedTaskAndSc2
    {
        /// <summary>
        /// Field
        /// </summary>
        private ushort m_scCodeIdx;
        
        /// <summary>
        /// Field
        /// </summary>
        private uint m_pnPos0;
        
        /// <summary>
        /// Field
        /// </summary>
        private uint m_pnPos1;
        
        /// <summary>
        /// Field
        /// </summary>
        private uint m_pnPos2;
        
        /// <summary>
        /// Field
        /// </summary>
        private uint m_pnPos3;
        
        /// <summary>
        /// Field
        /// </summary>
        private short m_srchEnr0;
        
        /// <summary>
        /// Field
        /// </summary>
        private short m_srchEnr1;
        
        /// <summary>
        /// Field
        /// </summary>
        private short m_srchEnr2;
        
        /// <summary>
        /// Field
        /// </summary>
        private short m_srchEnr3;
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Property
        /// </summary>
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
        
        /// <summary>
        /// Method
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, uint pnOffsetMin, uint srchEnrDenominator)
        {
            this.ScCodeIdx = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.ScCodeIdx > 8191))
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 23047), this.ScCodeIdx, gnga8s.qfuvok("", 32236), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            this.PnPos0 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((this.PnPos0 > 307199u))
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 63791), this.PnPos0, gnga8s.qfuvok("", 65204), (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
            this.PnPos1 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((this.PnPos1 > 307199u))
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 21379), this.PnPos1, gnga8s.qfuvok("", 65204), (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
            this.PnPos2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((this.PnPos2 > 307199u))
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 58744), this.PnPos2, gnga8s.qfuvok("", 65204), (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
            this.PnPos3 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((this.PnPos3 > 307199u))
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 44409), this.PnPos3, gnga8s.qfuvok("", 65204), (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
            this.SrchEnr0 = ((short)(NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
            this.SrchEnr1 = ((short)(NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
            this.SrchEnr2 = ((short)(NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
            this.SrchEnr3 = ((short)(NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
            if ((((pnOffsetMin == 0u) 
                        || (srchEnrDenominator == 0u))))
            {
                this.SrchEnr0 = 0;
                this.SrchEnr1 = 0;
                this.SrchEnr2 = 0;
                this.SrchEnr3 = 0;
                return;
            }
            this.SrchEnr0 = ((short)(NORRIRA.Decoder.Messages.Qualcomm.DecibelConverter.ConvertSearchEnergyToDecibelx100(this.SrchEnr0, srchEnrDenominator, pnOffsetMin)));
            this.SrchEnr1 = ((short)(NORRIRA.Decoder.Messages.Qualcomm.DecibelConverter.ConvertSearchEnergyToDecibelx100(this.SrchEnr1, srchEnrDenominator, pnOffsetMin)));
            this.SrchEnr2 = ((short)(NORRIRA.Decoder.Messages.Qualcomm.DecibelConverter.ConvertSearchEnergyToDecibelx100(this.SrchEnr2, srchEnrDenominator, pnOffsetMin)));
            this.SrchEnr3 = ((short)(NORRIRA.Decoder.Messages.Qualcomm.DecibelConverter.ConvertSearchEnergyToDecibelx100(this.SrchEnr3, srchEnrDenominator, pnOffsetMin)));
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IeFinishedTaskAndSc2()
        {
        }
    }
}
