using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    public partial class Lte : Technology
    {
        #region Nested Types
        /// <summary>
        /// Represents a range of EARFCN (EUTRA Absolute Radio Frequency Channel Number).
        /// </summary>
        private struct EarfcnRange
        {
            /// <summary>
            /// Starting value of EARFCN range.
            /// </summary>
            public readonly int From;

            /// <summary>
            /// Ending value of EARFCN range.
            /// </summary>
            public readonly int To;

            /// <summary>
            /// Creates a new instance of <see cref="EarfcnRange"/>.
            /// </summary>
            /// <param name="from">Starting value of EARFCN range.</param>
            /// <param name="to">Ending value of EARFCN range.</param>
            public EarfcnRange(int from, int to)
            {
                From = from;
                To = to;
            }

            /// <summary>
            /// Checks whether an EARFCN value is considered within the range.
            /// </summary>
            /// <param name="earfcn">An EARFCN value to be checked.</param>
            /// <returns><see langword="true"/> if the EARNFCN value given
            /// is considered within the range, <see langword="false"/> otherwise.</returns>
            public bool Contains(Earfcn earfcn)
            {
                return (earfcn.IsValid 
                        && ((earfcn.ToInt32().Value >= From) && (earfcn.ToInt32().Value <= To)));
            }
        }
        #endregion
    }
}
