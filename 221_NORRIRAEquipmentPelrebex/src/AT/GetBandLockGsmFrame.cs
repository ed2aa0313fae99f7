using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using System;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// Class used to query the gsm band lock on the device.
    /// </summary>
    [Serializable]
    public partial class GetBandLockGsmFrame : CommandFrame
    {
        private static readonly string GetBandLockGsmString;

        static GetBandLockGsmFrame()
        {
            GetBandLockGsmString = "at+kgsmget";
        }
    }
}
