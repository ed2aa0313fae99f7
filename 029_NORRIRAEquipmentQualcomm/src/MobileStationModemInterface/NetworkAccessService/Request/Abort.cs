/*
 * Builds an abort request: its own transaction id goes to the base, and the id of the transaction
 * to abort is stored under type 1 as a 16-bit value.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// @cond: IncludeInDs
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class Abort : Message
    {
        internal Abort(ushort transactionId, ushort abortTransactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.Abort, 0)
        {
            // Stored through the private setter, so every instance built here carries the field.
            this.TxId = abortTransactionId;
        }
        /// <summary>
        /// Transaction Id
        /// </summary>
        private const byte TxIdType = 1;
        internal UInt16 TxId
        {
            get
            {
                UInt16 txId = 0;
                if (this.TryGetFromType(TxIdType, out txId))
                {
                    return txId;
                }
                else
                {
                    // An unreadable field reads as 0, the same as a stored id of 0.
                    return 0;
                }
            }
            private set
            {
                this.AddValue(TxIdType, value);
            }
        }
    }
}
