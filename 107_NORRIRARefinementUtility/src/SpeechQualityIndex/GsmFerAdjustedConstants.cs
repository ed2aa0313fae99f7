/*
 * Holds a first-class bit count and four coefficients A to D, all set once by the internal
 * constructor. Every property has a private setter, so an instance keeps the values it was built
 * with. Nothing is checked, so any int or double is accepted, including zero, negatives or NaN.
 */
#define CODE_ANALYSIS

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    using System.Diagnostics.CodeAnalysis;

    internal class GsmFerAdjustedConstants
    {
        /// <summary>
        /// SuppressMessage is conditional on CODE_ANALYSIS, so the symbol defined above keeps these
        /// attributes on the members.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        internal GsmFerAdjustedConstants(int FirstClassBits, double A, double B, double C, double D)
        {
            // The parameters carry the names GsmSqiMosFerAdjustments passes its named arguments under.
            this.FirstClassBits = FirstClassBits;
            this.A = A;
            this.B = B;
            this.C = C;
            this.D = D;
        }

        /// <summary>
        /// Stored exactly as passed, with no range check.
        /// </summary>
        internal int FirstClassBits
        {
            get;
            private set;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        internal double A
        {
            get;
            private set;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        internal double B
        {
            get;
            private set;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        internal double C
        {
            get;
            private set;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        internal double D
        {
            get;
            private set;
        }
    }
}
