/*
 * Holds a channel number and a band as a pair. Both values are set only by the constructor, and
 * the private setters keep any code outside the class from changing them later.
 */
using System;
using Business = NORRIRA.Business;

namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// GsmTchChannel
    /// </summary>
    internal class GsmTchChannel
    {
        internal GsmTchChannel(Int16 arfcn, Business.Band band)
        {
            Arfcn = arfcn;
            Band = band;
        }

        #region Properties

        /// <summary>
        /// Gets the Arfcn.
        /// </summary>
        internal Int16 Arfcn
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the Band.
        /// </summary>
        internal Business.Band Band
        {
            get;
            private set;
        }

        #endregion Properties
    }
}
