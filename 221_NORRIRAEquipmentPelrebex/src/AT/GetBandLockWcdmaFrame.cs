using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using System;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// Class used to query the wcdma band lock on the device.
    /// </summary>
    [Serializable]
    public partial class GetBandLockWcdmaFrame : CommandFrame
    {
        private static readonly string GetBandLockWcdmaString;

        static GetBandLockWcdmaFrame()
        {
            GetBandLockWcdmaString = "at+krbndget";
        }
    }
}
