namespace NORRIRA.Refinement.Quavilor
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// A utility class (static) that provides common functionality for Refinement.Quavilor.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// Built once on first access. Only LTE bands 1 to 14, 17 and 33 to 40 are listed, so any
        /// other Quavilor band converts to null.
        /// </summary>
        private static readonly Lazy<Dictionary<Decoder.Messages.Quavilor.Band, Business.Band>> BandLookup =
            new Lazy<Dictionary<Decoder.Messages.Quavilor.Band, Business.Band>>(() =>
                new Dictionary<Decoder.Messages.Quavilor.Band, Business.Band>
                {
                    { Decoder.Messages.Quavilor.Band.BAND_1_2100, Business.Lte.Band1 },
                    { Decoder.Messages.Quavilor.Band.BAND_2_1900, Business.Lte.Band2 },
                    { Decoder.Messages.Quavilor.Band.BAND_3_1800, Business.Lte.Band3 },
                    { Decoder.Messages.Quavilor.Band.BAND_4_1700_2100, Business.Lte.Band4 },
                    { Decoder.Messages.Quavilor.Band.BAND_5_850, Business.Lte.Band5 },
                    { Decoder.Messages.Quavilor.Band.BAND_6, Business.Lte.Band6 },
                    { Decoder.Messages.Quavilor.Band.BAND_7, Business.Lte.Band7 },
                    { Decoder.Messages.Quavilor.Band.BAND_8_900, Business.Lte.Band8 },
                    { Decoder.Messages.Quavilor.Band.BAND_9, Business.Lte.Band9 },
                    { Decoder.Messages.Quavilor.Band.BAND_10, Business.Lte.Band10 },
                    { Decoder.Messages.Quavilor.Band.BAND_11, Business.Lte.Band11 },
                    { Decoder.Messages.Quavilor.Band.BAND_12, Business.Lte.Band12 },
                    { Decoder.Messages.Quavilor.Band.BAND_13, Business.Lte.Band13 },
                    { Decoder.Messages.Quavilor.Band.BAND_14, Business.Lte.Band14 },
                    { Decoder.Messages.Quavilor.Band.BAND_17, Business.Lte.Band17 },
                    { Decoder.Messages.Quavilor.Band.BAND_33, Business.Lte.Band33 },
                    { Decoder.Messages.Quavilor.Band.BAND_34, Business.Lte.Band34 },
                    { Decoder.Messages.Quavilor.Band.BAND_35, Business.Lte.Band35 },
                    { Decoder.Messages.Quavilor.Band.BAND_36, Business.Lte.Band36 },
                    { Decoder.Messages.Quavilor.Band.BAND_37, Business.Lte.Band37 },
                    { Decoder.Messages.Quavilor.Band.BAND_38, Business.Lte.Band38 },
                    { Decoder.Messages.Quavilor.Band.BAND_39, Business.Lte.Band39 },
                    { Decoder.Messages.Quavilor.Band.BAND_40, Business.Lte.Band40 },
                });

        /// <summary>
        /// Check if the provided <see cref="NORRIRA.InformationElement.RadioTechnology"/> corresponds to Gsm.
        /// </summary>
        /// <param name="rat">The radio technology to check. The information element must be in context.</param>
        /// <returns><c>true</c> if the radio technology is <see cref="IdentityRepository.RadioTechnology.Gsm"/>, <c>false</c> otherwise.</returns>
        internal static bool RadioTechnologyIsGsm(NORRIRA.InformationElement.RadioTechnology rat)
        {
            // A null or out-of-context element counts as not Gsm, so callers need no separate
            // check.
            if (!InformationElement.IsNotNullAndInContext(rat))
            {
                return false;
            }

            return rat.Value == IdentityRepository.RadioTechnology.Gsm;
        }

        /// <summary>
        /// Checks that the provided message is considered valid as defined by Refinement.Quavilor.
        /// </summary>
        /// <param name="msg">The Quavilor message to check.</param>
        /// <returns><c>true</c> if the report is valid, <c>false</c> otherwise.</returns>
        internal static bool IsReportValid(QuavilorLphyNCellInfoMessage msg)
        {
            // The lower bound is exclusive: an EARFCN equal to Earfcn.MinChannelNumber fails,
            // while one equal to Earfcn.MaxChannelNumber passes.
            var isValid = msg.ServingCellInfo.Earfcn > Earfcn.MinChannelNumber &&
                        msg.ServingCellInfo.Earfcn <= Earfcn.MaxChannelNumber;

            // The cell id must lie in 1 to 503 inclusive, so 0 and anything above 503 fail. It is
            // only checked once the EARFCN has passed.
            isValid = isValid && msg.ServingCellInfo.CellId > 0 && msg.ServingCellInfo.CellId <= 503;

            return isValid;
        }

        /// <summary>
        /// Convert a original Quavilor message band number to a refined band number.
        /// </summary>
        /// <param name="band">The Quavilor band to convert.</param>
        /// <returns>The refinement definition of the band.</returns>
        internal static Business.Band ConvertQuavilorBand(Decoder.Messages.Quavilor.Band band)
        {
            // Any band not in the table returns null, so callers must handle a null result.
            if (BandLookup.Value.ContainsKey(band))
            {
                return BandLookup.Value[band];
            }

            return null;
        }
    }
}
