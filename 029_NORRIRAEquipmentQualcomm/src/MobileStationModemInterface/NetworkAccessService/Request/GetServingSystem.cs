/*
 * Builds a GetServingSystem request holding nothing but the transaction id; no fields are stored
 * after the base constructor runs.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetServingSystem : Message
    {
        internal GetServingSystem(UInt16 transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.GetServingSystem, 0)
        {
        }
    }
}
