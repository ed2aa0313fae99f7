namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeTCAI_Cleanup

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_Cleanup
    {
        private FuncRetStatType m_result;

        #region Properties
        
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
            int result = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            this.Result = (FuncRetStatType)result;
        }

        #endregion
    }

    #endregion
}
