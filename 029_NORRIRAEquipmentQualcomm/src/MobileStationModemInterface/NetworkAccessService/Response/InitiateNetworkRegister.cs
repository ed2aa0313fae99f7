/*
 * Response for an initiate-network-register request with no members beyond its constructor, which
 * hands the buffer and size to Base.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class InitiateNetworkRegister : Base
    {
        internal InitiateNetworkRegister(byte[] value, int size) : base(value, size) { }
    }
}
