/*
 * Decodes a logged connection-establishment failure record for TDD128. It reads a four-entry
 * presence bitmap, then two mandatory parts, then up to four optional parts gated by bits 0 to 3.
 * Every part reads from the same cursor, so the order below is the wire order. Optional parts
 * whose bit is not enabled stay null, while both mandatory parts are set once Decode returns.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedConnectionEstablishmentFailureInfo_TDD128
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeLoggedConnectionEstablishmentFailureAccessInfo_TDD loggedConnectionEstablishmentFailureAccessInfo_TDD { get; internal set; }

        public IeLoggedMeasServingCellMeas_TDD128 loggedMeasFailedCellMeas { get; internal set; }

        public IeLoggedMeasIntrafreqNeighbourMeasList_TDD128 OptionalloggedMeasIntrafreqNeighbourList { get; internal set; }

        public IeLoggedMeasInterfreqList_TDD128 OptionalloggedMeasInterfreqList { get; internal set; }

        public IeLoggedMeasInterRATNeighbourMeas_vb50ext OptionalloggedMeasInterRATNeighbourMeas { get; internal set; }

        public IeLoggedConnectionEstablishmentFailureLocationInfo OptionalloggedConnectionEstablishmentFailureLocationInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The bitmap precedes the mandatory fields on the wire, even though its bits govern
            // only the optional parts decoded afterwards.
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;
            // Access info and the failed-cell measurement are decoded unconditionally, in this
            // order.
            var temp_loggedConnectionEstablishmentFailureAccessInfo_TDD = new IeLoggedConnectionEstablishmentFailureAccessInfo_TDD();
            temp_loggedConnectionEstablishmentFailureAccessInfo_TDD.Decode(frame, cursor, context);
            this.loggedConnectionEstablishmentFailureAccessInfo_TDD = temp_loggedConnectionEstablishmentFailureAccessInfo_TDD;
            var temp_loggedMeasFailedCellMeas = new IeLoggedMeasServingCellMeas_TDD128();
            temp_loggedMeasFailedCellMeas.Decode(frame, cursor, context);
            this.loggedMeasFailedCellMeas = temp_loggedMeasFailedCellMeas;
            // Bit mapping: 0 is the intra-frequency neighbour list, 1 the inter-frequency list, 2
            // the inter-RAT neighbour measurement and 3 the location info. Each block runs only if
            // its bit is enabled, so with only bit 3 set the location info follows the failed-cell
            // measurement directly.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var temp_OptionalloggedMeasIntrafreqNeighbourList = new IeLoggedMeasIntrafreqNeighbourMeasList_TDD128();
                temp_OptionalloggedMeasIntrafreqNeighbourList.Decode(frame, cursor, context);
                this.OptionalloggedMeasIntrafreqNeighbourList = temp_OptionalloggedMeasIntrafreqNeighbourList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var temp_OptionalloggedMeasInterfreqList = new IeLoggedMeasInterfreqList_TDD128();
                temp_OptionalloggedMeasInterfreqList.Decode(frame, cursor, context);
                this.OptionalloggedMeasInterfreqList = temp_OptionalloggedMeasInterfreqList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var temp_OptionalloggedMeasInterRATNeighbourMeas = new IeLoggedMeasInterRATNeighbourMeas_vb50ext();
                temp_OptionalloggedMeasInterRATNeighbourMeas.Decode(frame, cursor, context);
                this.OptionalloggedMeasInterRATNeighbourMeas = temp_OptionalloggedMeasInterRATNeighbourMeas;
            }
            // Last and optional. When bit 3 is off, Decode ends right after the parts above.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var temp_OptionalloggedConnectionEstablishmentFailureLocationInfo = new IeLoggedConnectionEstablishmentFailureLocationInfo();
                temp_OptionalloggedConnectionEstablishmentFailureLocationInfo.Decode(frame, cursor, context);
                this.OptionalloggedConnectionEstablishmentFailureLocationInfo = temp_OptionalloggedConnectionEstablishmentFailureLocationInfo;
            }
        }
    }
}
