using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqCellInfoSI_List_ECN0_LCR_r4
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set; }
        public IeNewIntraFreqCellSI_List_ECN0_LCR_r4 newIntraFreqCellList { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tmpremovedIntraFreqCellList = new IeRemovedIntraFreqCellList();
                tmpremovedIntraFreqCellList.Decode(frame, cursor, context);
                OptionalremovedIntraFreqCellList = tmpremovedIntraFreqCellList;
            }

            var tmpnewIntraFreqCellList = new IeNewIntraFreqCellSI_List_ECN0_LCR_r4();
            tmpnewIntraFreqCellList.Decode(frame, cursor, context);
            newIntraFreqCellList = tmpnewIntraFreqCellList;
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
