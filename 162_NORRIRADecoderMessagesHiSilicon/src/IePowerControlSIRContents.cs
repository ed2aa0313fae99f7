namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePowerControlSIRContents
    {
        private IeHiSiliconFloat_32bit m_sirValue;
        private IeHiSiliconFloat_32bit m_targetSirValue;
        public IeHiSiliconFloat_32bit SirValue
        {
            get
            {
				
                return this.m_sirValue;
            }
            internal set
            {
				
                this.m_sirValue = value;
            }
        }
        public IeHiSiliconFloat_32bit TargetSirValue
        {
            get
            {
				
                return this.m_targetSirValue;
            }
            internal set
            {
				
                this.m_targetSirValue = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeHiSiliconFloat_32bit value8 = new IeHiSiliconFloat_32bit();
            value8.Decode(frame, cursor, context);
            this.SirValue = value8;
            value8 = new IeHiSiliconFloat_32bit();
            value8.Decode(frame, cursor, context);
            this.TargetSirValue = value8;
        }
    }
}
