namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeTCAI_PkiActivateSession

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_PkiActivateSession
    {
        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
        
        #endregion
    }

    #endregion
}
