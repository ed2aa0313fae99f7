using System;
using System.Text;

namespace NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement
{
    /// <summary>
    /// This instruction sets the usage of SIBs as part of the demodulation measurement.  
    /// </summary>
    [Serializable]
    internal partial class WcdmaDemodulationSibEnableDisableCommand : RendalorCommandBase
    {
        /// <summary>Gets the SIB enable/disable command arguments.</summary>
        /// <param name="sibType">The SIB type.</param>
        /// <param name="enable">Whether the SIB is used.</param>
        /// <returns>SIB enable/disable command string</returns>
        private static string GetArguments(string sibType, bool enable)
        {
            StringBuilder output = new StringBuilder();
            output.Append(sibType);
            output.Append(',');
            output.Append(enable ? "100" : "0");
            
            return output.ToString();
        }
    }
}
