/*
 * Builds a GetHomeNetwork request that carries only the transaction id; apart from what the base
 * constructor is given, no fields are added.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetHomeNetwork : Message
    {
        internal GetHomeNetwork(UInt16 transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.GetHomeNetwork, 0)
        {
        }

    }
}
