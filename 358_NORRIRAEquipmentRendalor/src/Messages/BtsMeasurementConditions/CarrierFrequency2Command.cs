namespace NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions
{
    using System;
    using System.Text;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Sets an up to 2 carrier frequency in the BTS measurement condition setting
    /// memory in the Signalling Tester
    /// </summary>
    [Serializable]
    internal partial class CarrierFrequency2Command : RendalorCommandBase
    {
        #region Class methods and properties

        /// <summary>
        /// Check which frequencies are specified and validate those
        /// </summary>
        private static string GetArguments(Frequency f1, Frequency f2)
        {
            StringBuilder args;
            if (f1.Megahertz == f2.Megahertz && f1.Megahertz.HasValue == f2.Megahertz.HasValue)
            {
                throw new ArgumentException("The instruction contains duplicated frequencies");
            }
            else
            {
                args = new StringBuilder();
                args.Append(string.Format(CultureInfo.InvariantCulture, "{0:G}", f1.Megahertz));
            }

            args.Append(RendalorDelimiter);
            args.Append(string.Format(CultureInfo.InvariantCulture, "{0:G}", f2.Megahertz));

            return args.ToString();
        }

        #endregion
    }
}
