/*
 * Adds an extension method that converts a Qualcomm timestamp element to milliseconds, choosing
 * the conversion by which optional part of the element was decoded.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public static class ExtendsQualcommTimestamp
    {
        /// <summary>
        /// Convert to milliseconds
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static double TimestampToMilliseconds(this IeQualcommTimestamp ie)
        {
            // The CDMA part is checked first, so if both optional parts are present the
            // chip-counter fraction is used and the generic fraction is ignored.
            if (ie.OptionalCdma != null)
            {
                return QualcommUtility.QualcommCdmaTimestampToMilliseconds(ie.Timestamp_1p25counter,
                                                                        ie.OptionalCdma.Fraction_ChipCounter_x32);
            }
            if (ie.OptionalGeneric != null)
            {
                return QualcommUtility.QualcommUmtsTimestampToMilliseconds(ie.Timestamp_1p25counter,
                                                                       ie.OptionalGeneric.Fraction_125_40counter);
            }

            // Neither optional part was decoded, so 0.0 is returned instead of converting the
            // counter alone.
            return 0.0;

        }
    }
}
