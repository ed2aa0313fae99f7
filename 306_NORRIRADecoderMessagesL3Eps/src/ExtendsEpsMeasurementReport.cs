/*
 * Adds an extension method that returns a measurement report's r8 body, or null when the optional
 * c1 choice is absent.
 */
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsEpsMeasurementReport
    {
        public static IeMeasurementReport_r8_IEs GetR8(this EpsMeasurementReport msg)
        {
            if (msg.Optionalc1 != null) return msg.Optionalc1.OptionalmeasurementReport_r8;
            return null;
        }
    }
}
