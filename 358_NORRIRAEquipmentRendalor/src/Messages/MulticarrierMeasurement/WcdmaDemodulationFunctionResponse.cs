using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Rendalor.Messages.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement
{
    /// <summary>
    /// Indicates if Multicarrier-demodulation functionality (signalling message) is available.
    /// </summary>
    [Serializable]
    internal class WcdmaDemodulationFunctionResponse : RendalorResponseBase
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">Binary code determined by Response from M7100A.</param>
        /// <param name="response">Response from the Rendalor equipment.</param>
        internal WcdmaDemodulationFunctionResponse(ErrorCode error, string response)
            : base(MessageIdentity.WcdmaDemodulationFunctionResponse, error, response)
        {
            if (string.IsNullOrEmpty(response))
            {
                throw new ArgumentException("Response message can not be empty");
            }
        }

        /// <summary>
        /// Gets the Multicarrier Signalling status
        /// </summary>
        /// <value>"0": Not Installed, "1": Installed</value>
        /// <returns>"0" or "1"</returns>
        [SuppressMessage("Microsoft.Style", "CA1303:Do not pass literals as localized parameters", MessageId = "System.ArgumentException.#ctor(System.String)", Justification = "The GUI does not support localization.")]
        internal string Installed
        {
            get
            {
                string rawData = GetArgument(0);
                if (rawData.Length > 0)
                    return rawData.Remove(0, (rawData.Length - 1));
                else
                    return "0";
            }
        }
    }
}
