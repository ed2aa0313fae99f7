namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IePMMState

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePMMState
    {
        private byte m_pmmState;

        #region Properties
        
        public byte PmmState
        {
            get
            {
                return this.m_pmmState;
            }
            internal set
            {
                this.m_pmmState = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PmmState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        #endregion
    }

    #endregion
}
