using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
#region EMP NameSpaces

#endregion EMP NameSpaces

namespace NORRIRA.Decoder.Messages.L3
{
    #region EMP Comment Section
    //
    //NOTE: THIS FILE IS AUTO-GENERATED
    //

    // ***************************************** Class IeCSGIntraFreqCellInfoList
    /// <summary>
    ///Indicates which intra-frequency cells are to be measured
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSGIntraFreqCellInfoList
    {

        public IeCSGCellInfoList containedType { get; internal set; }
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeCSGCellInfoList containedTypeTemp = new IeCSGCellInfoList();
            containedTypeTemp.Decode(frame, cursor, context);
            containedType = containedTypeTemp;

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
