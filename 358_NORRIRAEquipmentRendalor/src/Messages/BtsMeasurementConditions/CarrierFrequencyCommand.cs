namespace NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Sets the carrier frequency in the BTS measurement condition setting
    /// memory in the Signalling Tester
    /// </summary>
    [Serializable]
    internal partial class CarrierFrequencyCommand : RendalorCommandBase
    {
        #region Class methods and properties

        /// <summary>
        /// Validate and return frequency string
        /// </summary>
        private static string GetArgument(Frequency f)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:G}", f.Megahertz);
        }

        #endregion
    }
}
