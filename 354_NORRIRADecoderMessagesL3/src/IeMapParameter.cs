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
    public class IeMapParameter
    {
        #region Properties
        #region Accessors
        
        public byte MapParameter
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
            this.MapParameter = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
        }
        #endregion
        #endregion
    }
}
