namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeTCAI_SetProbeMode

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_SetProbeMode
    {
        private ushort m_probeId;

        private FuncRetStatType m_result;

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

        public FuncRetStatType Result
        {
            get
            {
                return this.m_result;
            }
            internal set
            {
                this.m_result = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ProbeId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            int result = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            this.Result = (FuncRetStatType)result;
        }

        #endregion
    }

    #endregion
}
