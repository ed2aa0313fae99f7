/*
 * Builds a GetSystemSelectionPreference request with no fields of its own; only the transaction id
 * and fixed arguments reach the base.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetSystemSelectionPreference : Message
    {
        internal GetSystemSelectionPreference(UInt16 transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.GetSystemSelectionPreference, 0)
        {
        }

    }
}
