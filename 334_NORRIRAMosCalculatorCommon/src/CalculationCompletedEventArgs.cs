using System;

namespace NORRIRA.MosCalculator.Common
{

    /// <summary>
    /// The base class for the PESQ and POLQA calculation completed event arguments.
    /// </summary>
    public abstract class CalculationCompletedEventArgs : EventArgs
    {
        #region Properties ////////////////////////

        /// <summary>
        /// Identifies the algorithm used.
        /// </summary>
        public MosAlgorithm Algorithm
        {
            get { return _algorithm; }
            set
            {
                _algorithm = value;
            }
        }

        /// <summary>
        /// Nothing here assigns this, so it keeps the enum's default value unless a derived
        /// constructor or the caller sets it.
        /// </summary>
        private MosAlgorithm _algorithm;
        #endregion //////////////////////////////
    }
}
