using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// @cond: IncludeInDs
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class Reset : Message
    {
        /// <summary>
        /// Reset Message Type
        /// </summary>
        internal Reset(ushort transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.Reset, 0)
        {
        }

    }
}
