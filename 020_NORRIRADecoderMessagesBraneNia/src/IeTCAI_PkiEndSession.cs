namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeTCAI_PkiEndSession

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_PkiEndSession
    {
        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
        
        #endregion
    }

    #endregion
}
