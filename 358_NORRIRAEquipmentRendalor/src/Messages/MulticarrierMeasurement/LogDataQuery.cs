/*
 * Builds the log data query argument text: the numeric value of the request mode, a comma, then
 * the item count, which must lie in 1 to 50 or ArgumentException is thrown; for example, a mode
 * valued 2 with 10 items gives "2,10".
 */
using System;
using NORRIRA.Equipment.Rendalor.Messages.Enums;

namespace NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement
{
    [Serializable]
    internal partial class LogDataQuery : RendalorQueryBase
    {
        private static string GetArguments(LogDataRequestMode mode, byte numberOfData)
        {
            System.Text.StringBuilder output;
            if (numberOfData < 1 || numberOfData > 50)
            {
                throw new ArgumentException("Number of data must be between 1 and 50.");
            }
            else
            {
                output = new System.Text.StringBuilder();
                output.Append((int)mode);
            }

            output.Append(',');
            output.Append(numberOfData);
            
            return output.ToString();
        }
    }
}
