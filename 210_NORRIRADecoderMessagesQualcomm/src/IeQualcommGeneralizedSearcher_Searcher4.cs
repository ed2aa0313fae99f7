#region using directives

using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IeQualcommGeneralizedSearcher_Searcher4
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeQualcommGeneralizedSearcher_Searcher4
    {
        /// <summary>
        /// Decode
        /// </summary>
        #region Decode
        /// <summary>
        /// Decode
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
        #endregion

    }
}
