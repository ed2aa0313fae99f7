using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: EUTRA_EventResults_vb50ext
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_EventResults_vb50ext
    {
        #region Choice & Optional Properties
        public IeEUTRA_EventResultList_vb50ext eutra_EventResultsList { get; internal set; }
        #endregion

        /// <summary>
        /// IE: EUTRA_EventResults_vb50ext
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var instance__eutra_EventResultsList = new IeEUTRA_EventResultList_vb50ext();
            instance__eutra_EventResultsList.Decode(frame, cursor, context);
            eutra_EventResultsList = instance__eutra_EventResultsList;
        }
    }
}
