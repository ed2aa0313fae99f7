namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeGMMCause

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGMMCause
    {
        private byte m_gmmCause;

        #region Properties
        
        public byte GmmCause
        {
            get
            {
                return this.m_gmmCause;
            }
            internal set
            {
                this.m_gmmCause = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.GmmCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        #endregion
    }

    #endregion
}
