using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using System;
using NORRIRA.Equipment.Pelrebex.Additions;


namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// Class that describes the base frame used when sending an at+cgsn command to the device.
    /// </summary>
    [Serializable]
    public partial class GetImeiFrame : CommandFrame
    {
        private static readonly string GetImeiString;

        static GetImeiFrame()
        {
            GetImeiString = "at+cgsn";
        }
    }
}
