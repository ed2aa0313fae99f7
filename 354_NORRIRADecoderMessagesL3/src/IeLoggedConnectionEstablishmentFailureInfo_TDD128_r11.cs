/*
 * Decodes a TDD128 logged connection establishment failure record. A four-flag presence bitmap is
 * read first, then two mandatory parts: the access info and the failed cell's measurements. Up to
 * four optional parts follow in fixed order, each decoded only if its flag is set. Every part
 * reads from the same cursor, so the sequence of calls mirrors the encoded field order.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeLoggedConnectionEstablishmentFailureAccessInfo_TDD loggedConnectionEstablishmentFailureAccessInfo_TDD { get; internal set; }

        public IeLoggedMeasServingCellMeas_TDD128 loggedMeasFailedCellMeas { get; internal set; }

        public IeLoggedMeasIntrafreqNeighbourMeasList_TDD128 OptionalloggedMeasIntrafreqNeighbourList { get; internal set; }

        public IeLoggedMeasInterfreqList_TDD128 OptionalloggedMeasInterfreqList { get; internal set; }

        public IeLoggedMeasInterRATNeighbourMeas_r11 OptionalloggedMeasInterRATNeighbourMeas { get; internal set; }

        public IeLoggedConnectionEstablishmentFailureLocationInfo OptionalloggedConnectionEstablishmentFailureLocationInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            // Four flags, mapped in order: 0 the intra-frequency neighbour list, 1 the
            // inter-frequency list, 2 the inter-RAT neighbour measurements, 3 the location info.
            map.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = map;
            // The mandatory parts are decoded unconditionally and before any optional one,
            // whatever the flags say.
            IeLoggedConnectionEstablishmentFailureAccessInfo_TDD accessInfo = new IeLoggedConnectionEstablishmentFailureAccessInfo_TDD();
            accessInfo.Decode(frame, cursor, context);
            this.loggedConnectionEstablishmentFailureAccessInfo_TDD = accessInfo;
            IeLoggedMeasServingCellMeas_TDD128 servingCellMeas = new IeLoggedMeasServingCellMeas_TDD128();
            servingCellMeas.Decode(frame, cursor, context);
            this.loggedMeasFailedCellMeas = servingCellMeas;
            // Each flag is tested on its own, so any combination can be present; with flags 0 and
            // 3 set, the intra-frequency list and then the location info are decoded, while the
            // other two properties stay null.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLoggedMeasIntrafreqNeighbourMeasList_TDD128 intrafreqList = new IeLoggedMeasIntrafreqNeighbourMeasList_TDD128();
                intrafreqList.Decode(frame, cursor, context);
                this.OptionalloggedMeasIntrafreqNeighbourList = intrafreqList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeLoggedMeasInterfreqList_TDD128 interfreqList = new IeLoggedMeasInterfreqList_TDD128();
                interfreqList.Decode(frame, cursor, context);
                this.OptionalloggedMeasInterfreqList = interfreqList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeLoggedMeasInterRATNeighbourMeas_r11 interRATMeas = new IeLoggedMeasInterRATNeighbourMeas_r11();
                interRATMeas.Decode(frame, cursor, context);
                this.OptionalloggedMeasInterRATNeighbourMeas = interRATMeas;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeLoggedConnectionEstablishmentFailureLocationInfo info = new IeLoggedConnectionEstablishmentFailureLocationInfo();
                info.Decode(frame, cursor, context);
                this.OptionalloggedConnectionEstablishmentFailureLocationInfo = info;
            }
        }
    }
}
