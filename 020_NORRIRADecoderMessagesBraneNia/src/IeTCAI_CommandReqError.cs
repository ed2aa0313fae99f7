namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeTCAI_CommandReqError

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_CommandReqError
    {
        private byte m_gotCommandReqId;

        #region Properties
        
        public byte gotCommandReqId
        {
            get
            {
                return this.m_gotCommandReqId;
            }
            internal set
            {
                this.m_gotCommandReqId = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.gotCommandReqId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        #endregion
    }

    #endregion
}
