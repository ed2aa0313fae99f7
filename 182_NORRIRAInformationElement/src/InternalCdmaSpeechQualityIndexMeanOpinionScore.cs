/*
 * Returns the double value of a CDMA speech quality MOS element as text or as a nullable double.
 * It yields an empty string or null when IsValid() is false, and key and unit are not used.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class InternalCdmaSpeechQualityIndexMeanOpinionScore : InternalInformationElement<InternalCdmaSpeechQualityIndexMeanOpinionScore, Double>
    {
        /// <summary>
        /// For example, 3.456 becomes "3.46" and 0.5 becomes "0.50".
        /// </summary>
        private const string SqiMosFormat = "{0:##0.00}";

        /// <summary>
		/// ToString
        /// </summary>
        public override String ToString(int key, Unit unit)
        {
            return IsValid() ? String.Format(CultureInfo.InvariantCulture, SqiMosFormat, Value) : String.Empty;
        }

        /// <summary>
		/// ToDouble
        /// </summary>
        public override Double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? Value : (Double?)null;
        }
    }
}
