/*
 * A Top-N scan request whose pilot count must lie between 1 and 8.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Request;
namespace NORRIRA.Equipment.PCTEL.Application.Pct.Request
{
    [Serializable]
    public class TopNScanRequest : NORRIRA.Equipment.PCTEL.Application.Request.TopNScanRequestBase
    {
        public TopNScanRequest(short scanNumber) : base(scanNumber)
        {
        }
        /// <summary>
        /// This check replaces the base 1–32 test because it never calls it. It also runs for the
        /// NumberOfPilots = 1 set in the base constructor, and 1 passes.
        /// </summary>
        protected override void OnValidateNumberOfPilots(short value)
        {
            if (value < 1 || value > 8)
            {
                throw new ArgumentOutOfRangeException("value", "Number of pilots out of range (1-8)");
            }
        }
    }
}
