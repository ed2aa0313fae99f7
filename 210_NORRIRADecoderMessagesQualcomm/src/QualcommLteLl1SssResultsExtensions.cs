namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;

    /// <summary>
    /// This class contains some overloaded methods which would be used in TWM based on the different cell configuration role. 
    /// </summary>
    public static class QualcommLteLl1SssResultsExtensions
    {
        #region Public Methods

        /// <summary>
        /// Returns the SSS peak values in decibel.
        /// </summary>
        /// <param name="ie">This is the element of version 1 Detectedcells message.</param>
        /// <returns>The SSS peak value will be returned in decibel.</returns>
        public static double GetSssPeakValueInDecibel(this IeQualcommLteLlSssResultSample.TagVersion1.DetectedCellsElement ie)
        {
            // Every version shares one conversion, so a change to the scaling affects all of them.
            return Convert(ie.SssPeakValue);
        }

        /// <summary>
        /// Returns the SSS peak values in decibel.
        /// </summary>
        /// <param name="ie">This is the element of version 2 Detectedcells message.</param>
        /// <returns>The SSS peak value will be returned in decibel.</returns>
        public static double GetSssPeakValueInDecibel(this IeQualcommLteLlSssResultSample.TagVersion2.DetectedCellsElement ie)
        {
            return Convert(ie.SssPeakValue);
        }

        /// <summary>
        /// Returns the SSS peak values in decibel.
        /// </summary>
        /// <param name="ie">This is the element of version 21 Detectedcells message.</param>
        /// <returns>The SSS peak value will be returned in decibel.</returns>
        public static double GetSssPeakValueInDecibel(this IeQualcommLteLlSssResultSample.TagVersion21.DetectedCellsElement ie)
        {
            return Convert(ie.SssPeakValue);
        }

        /// <summary>
        /// Returns the SSS peak values in decibel.
        /// </summary>
        /// <param name="ie">This is the element of version 22 Detectedcells message.</param>
        /// <returns>The SSS peak value will be returned in decibel.</returns>
        public static double GetSssPeakValueInDecibel(this IeQualcommLteLlSssResultSample.TagVersion22.DetectedCellsElement ie)
        {
            return Convert(ie.SssPeakValue);
        }

        /// <summary>
        /// Returns the SSS peak values in decibel.
        /// </summary>
        /// <param name="ie">This is the element of version 41 Detectedcells message.</param>
        /// <returns>The SSS peak value will be returned in decibel.</returns>
        public static double GetSssPeakValueInDecibel(this IeQualcommLteLlSssResultSample.TagVersion41.DetectedCellsElement ie)
        {
            return Convert(ie.SssPeakValue);
        }

        #endregion

        #region private methods

        private static double Convert(ushort power)
        {
            // The raw peak is divided by 256 before taking 10·log10, so 256 gives 0 dB, 2560 gives
            // 10 dB and 128 gives about -3.01 dB. Using 256.0 keeps the division in floating
            // point. A raw 0 gives negative infinity, and the ushort maximum 65535 gives about
            // 24.08 dB.
            return 10 * Math.Log10(power / 256.0);
        }

        #endregion Private Methods
        }
    }
