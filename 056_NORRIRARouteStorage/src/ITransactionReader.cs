using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Route.Storage
{
    /// <summary>
    /// Reads transactions from the first to the last non-committed transaction in the log.
    /// </summary>
    public interface ITransactionReader : IDisposable
    {
        #region Methods
        /// <summary>
        /// Closes the transaction reader.
        /// </summary>
        void Close();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the first transaction time.
        /// </summary>
        UtcTime FirstTransactionTime { get; }

        /// <summary>
        /// Gets the last transaction time.
        /// </summary>
        UtcTime LastTransactionTime { get; }

        /// <summary>
        /// Gets the possible transactions in the log.
        /// </summary>
        IEnumerable<Transaction> Transactions { get; }
        #endregion
    }
}
