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
    public class IeN_PCH
    {
        #region Properties
        #region Accessors
        
        public byte N_PCH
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
            this.N_PCH = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
        }
        #endregion
        #endregion
    }
}
