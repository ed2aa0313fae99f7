namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePuschInformation
    {
        private ushort m_sfn;
        private ushort m_subFn;
        private ushort m_puschRbNum;
        private ushort m_puschRbStart;
        private ushort m_rvIndex;
        private ushort m_ulMcs;
        private ushort m_ulModSched;
        private ushort m_tbSize;
        private ushort m_harqId;
        public ushort Sfn
        {
            get
            {
				
                return this.m_sfn;
            }
            internal set
            {
				
                this.m_sfn = value;
            }
        }
        public ushort SubFn
        {
            get
            {
				
                return this.m_subFn;
            }
            internal set
            {
				
                this.m_subFn = value;
            }
        }
        public ushort PuschRbNum
        {
            get
            {
				
                return this.m_puschRbNum;
            }
            internal set
            {
				
                this.m_puschRbNum = value;
            }
        }
        public ushort PuschRbStart
        {
            get
            {
				
                return this.m_puschRbStart;
            }
            internal set
            {
				
                this.m_puschRbStart = value;
            }
        }
        public ushort RvIndex
        {
            get
            {
				
                return this.m_rvIndex;
            }
            internal set
            {
				
                this.m_rvIndex = value;
            }
        }
        public ushort UlMcs
        {
            get
            {
				
                return this.m_ulMcs;
            }
            internal set
            {
				
                this.m_ulMcs = value;
            }
        }
        public ushort UlModSched
        {
            get
            {
				
                return this.m_ulModSched;
            }
            internal set
            {
				
                this.m_ulModSched = value;
            }
        }
        public ushort TbSize
        {
            get
            {
				
                return this.m_tbSize;
            }
            internal set
            {
				
                this.m_tbSize = value;
            }
        }
        public ushort HarqId
        {
            get
            {
				
                return this.m_harqId;
            }
            internal set
            {
				
                this.m_harqId = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            this.Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.Sfn > 1023))
            {
                context.AddRangeFaultWarning("Sfn", this.Sfn, "UInt16 range (0-1023)", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            this.SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.SubFn > 9))
            {
                context.AddRangeFaultWarning("SubFn", this.SubFn, "UINT16 range (0-9)", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            this.PuschRbNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PuschRbStart = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RvIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UlMcs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UlModSched = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            bool isUlModSchedValid = false;
            if (((this.UlModSched <= 2) 
                        || (this.UlModSched == 32639)))
            {
                isUlModSchedValid = true;
            }
            if ((isUlModSchedValid == false))
            {
                context.AddRangeFaultWarning("UlModSched", this.UlModSched, "UINT16 range (2; 32639)", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            this.TbSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.HarqId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }
    }
}
