namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    #endregion
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IePLMN_Identity
    {
        #region Properties
        #region Accessors
        
        public IeGALSAREN galsaren
        {
            get;
            internal set;
        }
        
        public IeMNC mnc
        {
            get;
            internal set;
        }
        #endregion
        #endregion

        #region Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGALSAREN mccl = new IeGALSAREN();
            mccl.Decode(frame, cursor, context);
            this.galsaren = mccl;
            
            IeMNC mncl = new IeMNC();
            mncl.Decode(frame, cursor, context);
            this.mnc = mncl;
        }
        #endregion
        #endregion
    }
}
