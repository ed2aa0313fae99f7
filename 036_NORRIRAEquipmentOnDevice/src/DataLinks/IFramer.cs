namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    using System.Collections.Generic;
    using NORRIRA.Core;
    using NORRIRA.DataModel;

    /// <summary>
    /// An IFramer declares an API used within ODM data links
    /// to extract messages from a data stream and pass it on.
    /// </summary>
    public interface IFramer
    {
        #region Properties

        /// <summary>
        /// Gets the data that has not been processed.
        /// </summary>
        /// <value>All data not yet processed as an out-of-sync abstract binary sequence.</value>
        Data Buffer
        {
            // Read-only view of the leftover data alongside Messages(). This interface gives
            // callers no way to clear or trim it; only BuildFrame and Messages() are declared.
            get;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets valid messages (i.e. messages that are in sync).
        /// </summary>
        /// <returns>Valid messages</returns>
        IEnumerable<Data> Messages();

        /// <summary>
        /// Takes an OAM message and wraps an ODP frame around it
        /// </summary>
        /// <param name="message">OAM data frame instance to be encapsulated in an ODP frame</param>
        /// <returns>Abstract binary data sequence that represents an encapsulated OAM frame</returns>
        Data BuildFrame(DataFrame message);

        #endregion
    }
}
