using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using System;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// The frame used for queries to the device regarding the current rat lock setting.
    /// </summary>
    [Serializable]
    public partial class GetRatLockFrame : CommandFrame
    {
        private static readonly string GetRatLockString;

        static GetRatLockFrame()
        {
            GetRatLockString = "at+krat?";
        }
    }
}
