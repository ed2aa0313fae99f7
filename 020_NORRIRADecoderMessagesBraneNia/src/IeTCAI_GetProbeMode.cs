namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeTCAI_GetProbeMode

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_GetProbeMode
    {
        private ushort m_probeId;
        
        private byte m_probeMode;
        
        #region Properties
        
        public ushort ProbeId
        {
            get
            {
                return this.m_probeId;
            }
            internal set
            {
                this.m_probeId = value;
            }
        }
        
        public byte probeMode
        {
            get
            {
                return this.m_probeMode;
            }
            internal set
            {
                this.m_probeMode = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ProbeId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.probeMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        #endregion
    }

    #endregion
}
