using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.WcdmaScanning
{
    partial class WcdmaPilotScanDataItem
    {
        /// <summary>
        /// The invalid sir value.
        /// </summary>
        public const double InvalidSir = -30.0;
    }
}
