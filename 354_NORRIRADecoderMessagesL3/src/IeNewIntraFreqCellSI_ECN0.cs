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

    // ***************************************** Class IeNewIntraFreqCellSI_ECN0
    /// <summary>
    ///New intra frequency cell
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCellSI_ECN0
    {
        /// <summary>
        ///Present if bit 0 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Comment Section
        #endregion
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeIntraFreqCellID OptionalintraFreqCellID { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        public IeCellInfoSI_ECN0 cellInfo { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsTemp;

            IeIntraFreqCellID OptionalintraFreqCellIDTemp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalintraFreqCellIDTemp = new IeIntraFreqCellID();
                OptionalintraFreqCellIDTemp.Decode(frame, cursor, context);
                OptionalintraFreqCellID = OptionalintraFreqCellIDTemp;
            }

            IeCellInfoSI_ECN0 cellInfoTemp = new IeCellInfoSI_ECN0();
            cellInfoTemp.Decode(frame, cursor, context);
            cellInfo = cellInfoTemp;

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
