using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// @cond: IncludeInDs
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class Abort : Base
    {
        internal Abort(byte[] value, int size)
            : base(value, size)
        {
        }
    }
}
