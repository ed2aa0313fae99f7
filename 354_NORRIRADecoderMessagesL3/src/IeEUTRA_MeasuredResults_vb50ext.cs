using System;
using System.CodeDom.Compiler;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    #region PER Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_MeasuredResults_vb50ext
    {
        public IeEUTRA_MeasuredResultList_vb50ext eutraMeasuredResultList { get; internal set; }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var eutraMeasuredResultListNewItem = new IeEUTRA_MeasuredResultList_vb50ext();
            eutraMeasuredResultListNewItem.Decode(frame, cursor, context);
            eutraMeasuredResultList = eutraMeasuredResultListNewItem;
        }
        #endregion


    }
    #endregion
}
