namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.ObjectModel;
  
    /// <summary>
    /// Helper class used to access the latest report Number of SCH for the pilot specified.
    /// </summary>
    public class NumberOfSchHelper
    {
        #region Fields

        /// <summary>
        /// The number of sch value.
        /// </summary>
        private ReadOnlyCollection<Byte> numberOfSch;

        #endregion

      #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NumberOfSchHelper"/> class Set a new value for the "numberOfSch" field
        /// </summary>
        /// <param name="numberOfSch">
        /// The number of sch.
        /// </param>
        public NumberOfSchHelper(ReadOnlyCollection<byte> numberOfSch)
        {
            this.numberOfSch = numberOfSch;
        }

        #endregion

        /// <summary>
        /// Returns the latest number of sch for the pilot index specified.
        /// </summary>
        /// <param name="pilotIndex">
        /// the pilot index to get the number or sch for
        /// </param>
        /// <returns>
        /// The number of sch 
        /// </returns>
        public byte GetNumberOfSchs(int pilotIndex)
        {
            byte numberOfSchsResult = 0;
            if (this.numberOfSch != null)
            {
                if ((pilotIndex >= 0) && (pilotIndex < this.numberOfSch.Count))
                {
                    numberOfSchsResult = this.numberOfSch[pilotIndex];
                }
            }

            return numberOfSchsResult;
        }
    }
}
