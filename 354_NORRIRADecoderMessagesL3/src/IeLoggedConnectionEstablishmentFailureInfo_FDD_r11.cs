using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedConnectionEstablishmentFailureInfo_FDD_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLoggedConnectionEstablishmentFailureAccessInfo_FDD loggedConnectionEstablishmentFailureAccessInfo_FDD { get; internal set; }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLoggedMeasServingCellMeas_FDD loggedMeasFailedCellMeas { get; internal set; }

        #region IeLoggedMeasIntrafreqNeighbourList_FDD
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLoggedMeasIntrafreqNeighbourList_FDD OptionalloggedMeasIntrafreqNeighbourList { get; internal set; }
        #endregion

        #region IeLoggedMeasInterfreqList_FDD
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLoggedMeasInterfreqList_FDD OptionalloggedMeasInterfreqList { get; internal set; }
        #endregion

        #region IeLoggedMeasInterRATNeighbourMeas_r11
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLoggedMeasInterRATNeighbourMeas_r11 OptionalloggedMeasInterRATNeighbourMeas { get; internal set; }
        #endregion

        #region IeLoggedConnectionEstablishmentFailureLocationInfo
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLoggedConnectionEstablishmentFailureLocationInfo OptionalloggedConnectionEstablishmentFailureLocationInfo { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Optional bit map
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            IeLoggedConnectionEstablishmentFailureAccessInfo_FDD tmploggedConnectionEstablishmentFailureAccessInfo_FDD = new IeLoggedConnectionEstablishmentFailureAccessInfo_FDD();
            tmploggedConnectionEstablishmentFailureAccessInfo_FDD.Decode(frame, cursor, context);
            loggedConnectionEstablishmentFailureAccessInfo_FDD = tmploggedConnectionEstablishmentFailureAccessInfo_FDD;
            IeLoggedMeasServingCellMeas_FDD tmploggedMeasFailedCellMeas = new IeLoggedMeasServingCellMeas_FDD();
            tmploggedMeasFailedCellMeas.Decode(frame, cursor, context);
            loggedMeasFailedCellMeas = tmploggedMeasFailedCellMeas;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tmp = new IeLoggedMeasIntrafreqNeighbourList_FDD();
                tmp.Decode(frame, cursor, context);
                OptionalloggedMeasIntrafreqNeighbourList = tmp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var tmp = new IeLoggedMeasInterfreqList_FDD();
                tmp.Decode(frame, cursor, context);
                OptionalloggedMeasInterfreqList = tmp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var tmp = new IeLoggedMeasInterRATNeighbourMeas_r11();
                tmp.Decode(frame, cursor, context);
                OptionalloggedMeasInterRATNeighbourMeas = tmp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var tmp = new IeLoggedConnectionEstablishmentFailureLocationInfo();
                tmp.Decode(frame, cursor, context);
                OptionalloggedConnectionEstablishmentFailureLocationInfo = tmp;
            }
        }
    }
}
