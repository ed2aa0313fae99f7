/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace RohdeSchwarz.API.Mixed.MessageHelpers
{
    public class RFPowerScanMeasurementResultHelper
    {
        public RFPowerScanMeasurementResultHelper()
        {
        }
    }
}
