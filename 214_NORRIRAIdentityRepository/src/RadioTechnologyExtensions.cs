namespace NORRIRA.IdentityRepository
{
    using System.Collections.Generic;

    /// <summary>
    /// This static class provides helper methods for RadioTechnology enum.
    /// </summary>
    public static class RadioTechnologyExtensions
    {
        /// <summary>
        /// The None Label.
        /// </summary>
        private const string NoneLabel = "None";

        /// <summary>
        /// The Cdma Label.
        /// </summary>
        private const string CdmaLabel = "CDMA";

        /// <summary>
        /// The Gsm Label.
        /// </summary>
        private const string GsmLabel = "GSM";

        /// <summary>
        /// The iDEN Label.
        /// </summary>
        private const string IdenLabel = "iDEN";

        /// <summary>
        /// The LTE Label.
        /// </summary>
        private const string LteLabel = "LTE";

        /// <summary>
        /// The Tdscdma Label.
        /// </summary>
        private const string TdscdmaLabel = "TD-SCDMA";

        /// <summary>
        /// The Wcdma Label.
        /// </summary>
        private const string WcdmaLabel = "WCDMA";

        /// <summary>
        /// The Wifi Label.
        /// </summary>
        private const string WiFiLabel = "WiFi";

        /// <summary>
        /// The Wimax Label.
        /// </summary>
        private const string WimaxLabel = "WiMAX";

        /// <summary>
        /// The EVDO Label.
        /// </summary>
        private const string EvDoLabel = "EV-DO";

        /// <summary>
        /// The AMPS Label.
        /// </summary>
        private const string AmpsLabel = "AMPS";

        /// <summary>
        /// The UnitTest1 Label.
        /// </summary>
        private const string UnitTest1Label = "UnitTest1";

        /// <summary>
        /// The UnitTest2 Label.
        /// </summary>
        private const string UnitTest2Label = "UnitTest2";

        /// <summary>
        /// Dictionary of Radio <see cref="RadioTechnology"/> mapped to
        /// their short names and descriptions.
        /// </summary>
        private static readonly Dictionary<RadioTechnology, System.Tuple<string, string>> RadioTechnologyStrings;

        /// <summary>
        /// Dictionary of Radio names mapped to their <see cref="RadioTechnology"/>.
        /// </summary>
        private static readonly Dictionary<string, RadioTechnology> RadioTechnologyNames;

        /// <summary>
        /// Dictionary of Radio Abbreviations and Names mapped to a <see cref="RadioTechnology"/>.
        /// </summary>
        private static readonly Dictionary<string, RadioTechnology> ConvertableRadioTechnologies;

        /// <summary>
        /// Initializes static members of the <see cref="RadioTechnologyExtensions"/> class.
        /// </summary>
        static RadioTechnologyExtensions()
        {
            RadioTechnologyStrings = new Dictionary<RadioTechnology, System.Tuple<string, string>>();
            RadioTechnologyStrings.Add(RadioTechnology.None, new System.Tuple<string, string>(NoneLabel, NoneLabel));
            RadioTechnologyStrings.Add(RadioTechnology.Cdma, new System.Tuple<string, string>(CdmaLabel, "Code Division Multiple Access"));
            RadioTechnologyStrings.Add(RadioTechnology.Gsm, new System.Tuple<string, string>(GsmLabel, "Global System for Mobile Communications"));
            RadioTechnologyStrings.Add(RadioTechnology.Iden, new System.Tuple<string, string>(IdenLabel, "Integrated Digital Enhanced Network"));
            RadioTechnologyStrings.Add(
                RadioTechnology.Lte,
                new System.Tuple<string, string>(LteLabel, "Long Term Evolution"));
            RadioTechnologyStrings.Add(RadioTechnology.Tdscdma, new System.Tuple<string, string>(TdscdmaLabel, "Time Division Synchronous Code Division Multiple Access"));
            RadioTechnologyStrings.Add(
                RadioTechnology.Wcdma,
                new System.Tuple<string, string>(WcdmaLabel, "Wideband Code Division Multiple Access"));
            RadioTechnologyStrings.Add(RadioTechnology.Wifi, new System.Tuple<string, string>(WiFiLabel, WiFiLabel));
            RadioTechnologyStrings.Add(RadioTechnology.Wimax, new System.Tuple<string, string>(WimaxLabel, "Worldwide Interoperability for Microwave Access"));
            RadioTechnologyStrings.Add(RadioTechnology.Evdo, new System.Tuple<string, string>(EvDoLabel, "Evolution-Data Optimized"));
            RadioTechnologyStrings.Add(
                RadioTechnology.Amps, 
                new System.Tuple<string, string>(AmpsLabel, "Advanced Mobile Phone System"));
            RadioTechnologyStrings.Add(
                RadioTechnology.UnitTest1,
                new System.Tuple<string, string>(UnitTest1Label, UnitTest1Label));
            RadioTechnologyStrings.Add(RadioTechnology.UnitTest2, new System.Tuple<string, string>(UnitTest2Label, UnitTest2Label));

            RadioTechnologyNames = new Dictionary<string, RadioTechnology>();
            RadioTechnologyNames.Add(NoneLabel, RadioTechnology.None);
            RadioTechnologyNames.Add(CdmaLabel, RadioTechnology.Cdma);
            RadioTechnologyNames.Add(GsmLabel, RadioTechnology.Gsm);
            RadioTechnologyNames.Add(IdenLabel, RadioTechnology.Iden);
            RadioTechnologyNames.Add(LteLabel, RadioTechnology.Lte);
            RadioTechnologyNames.Add(TdscdmaLabel, RadioTechnology.Tdscdma);
            RadioTechnologyNames.Add(WcdmaLabel, RadioTechnology.Wcdma);
            RadioTechnologyNames.Add(WiFiLabel, RadioTechnology.Wifi);
            RadioTechnologyNames.Add(WimaxLabel, RadioTechnology.Wimax);
            RadioTechnologyNames.Add(EvDoLabel, RadioTechnology.Evdo);
            RadioTechnologyNames.Add(AmpsLabel, RadioTechnology.Amps);
            RadioTechnologyNames.Add(UnitTest1Label, RadioTechnology.UnitTest1);
            RadioTechnologyNames.Add(UnitTest2Label, RadioTechnology.UnitTest2);

            ConvertableRadioTechnologies = new Dictionary<string, RadioTechnology>();
            ConvertableRadioTechnologies.Add("CDMA", RadioTechnology.Cdma);
            ConvertableRadioTechnologies.Add("1XEVDO", RadioTechnology.Cdma);
            ConvertableRadioTechnologies.Add("1XRTT", RadioTechnology.Cdma);
            ConvertableRadioTechnologies.Add("CDMA_ALIAS", RadioTechnology.Cdma);
            ConvertableRadioTechnologies.Add("GSM", RadioTechnology.Gsm);
            ConvertableRadioTechnologies.Add("EDGE", RadioTechnology.Gsm);
            ConvertableRadioTechnologies.Add("GPRS", RadioTechnology.Gsm);
            ConvertableRadioTechnologies.Add("IDEN", RadioTechnology.Iden);
            ConvertableRadioTechnologies.Add("LTE", RadioTechnology.Lte);
            ConvertableRadioTechnologies.Add("EVDO_A", RadioTechnology.Lte);
            ConvertableRadioTechnologies.Add("EVDO_B", RadioTechnology.Lte);
            ConvertableRadioTechnologies.Add("LTE_ALIAS", RadioTechnology.Lte);
            ConvertableRadioTechnologies.Add("TDSCDMA_ALIAS", RadioTechnology.Tdscdma);
            ConvertableRadioTechnologies.Add("TD-SCDMA", RadioTechnology.Tdscdma);
            ConvertableRadioTechnologies.Add("TDSCDMA", RadioTechnology.Tdscdma);
            ConvertableRadioTechnologies.Add("HSUPA", RadioTechnology.Tdscdma);
            ConvertableRadioTechnologies.Add("WCDMA", RadioTechnology.Wcdma);
            ConvertableRadioTechnologies.Add("HSPA+", RadioTechnology.Wcdma);
            ConvertableRadioTechnologies.Add("WCDMA_ALIAS", RadioTechnology.Wcdma);
            ConvertableRadioTechnologies.Add("WiFi", RadioTechnology.Wifi);
            ConvertableRadioTechnologies.Add("WiMax", RadioTechnology.Wimax);
            ConvertableRadioTechnologies.Add("EVDO_ALIAS", RadioTechnology.Evdo);
            ConvertableRadioTechnologies.Add("EV-DO", RadioTechnology.Evdo);
            ConvertableRadioTechnologies.Add("EvDo", RadioTechnology.Evdo);
            ConvertableRadioTechnologies.Add("EVDO", RadioTechnology.Evdo);
            ConvertableRadioTechnologies.Add("AMPS_ALIAS", RadioTechnology.Amps);
            ConvertableRadioTechnologies.Add("AMPS", RadioTechnology.Amps);
        }

        /// <summary>
        /// This method converts a string to a <see cref="RadioTechnology"/>.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The <see cref="RadioTechnology"/> with the provided string.</returns>
        public static RadioTechnology Parse(string value)
        {
            RadioTechnology resultRadioTechnology;
            ConvertableRadioTechnologies.TryGetValue(value.ToUpperInvariant(), out resultRadioTechnology);
            return resultRadioTechnology;
        }

        /// <summary>
        /// This method converts a string returned from a device to a <see cref="RadioTechnology"/>.
        /// </summary>
        /// <param name="name">A string containing netmon name for a <see cref="RadioTechnology"/>.</param>
        /// <returns>The corresponding <see cref="RadioTechnology"/> or 
        /// <see cref="RadioTechnology.None"/> if the provided string is not found.</returns>
        public static RadioTechnology ParseName(string name)
        {
            RadioTechnology resultRadioTechnology;
            if (RadioTechnologyNames.TryGetValue(name, out resultRadioTechnology))
            {
                return resultRadioTechnology;
            }

            return RadioTechnology.None;
        }

        /// <summary>
        /// This method returns the text value of a <see cref="RadioTechnology"/> short name.
        /// </summary>
        /// <param name="value">The <see cref="RadioTechnology"/>.</param>
        /// <returns>The text value of a <see cref="RadioTechnology"/> short name.</returns>
        public static string Name(this RadioTechnology value)
        {
            System.Tuple<string, string> descriptionTuple;
            if (RadioTechnologyStrings.TryGetValue(value, out descriptionTuple) 
                && descriptionTuple.Item1 != null)
            {
                return descriptionTuple.Item1;
            }

            return string.Empty;
        }

        /// <summary>
        /// This method returns the text value of a RadioTechnology short name description.
        /// </summary>
        /// <param name="value">The <see cref="RadioTechnology"/>.</param>
        /// <returns>The text value of a RadioTechnology short name description.</returns>
        public static string ShortDescription(this RadioTechnology value)
        {
            System.Tuple<string, string> descriptionTuple;
            if (RadioTechnologyStrings.TryGetValue(value, out descriptionTuple) 
                && descriptionTuple.Item2 != null)
            {
                return descriptionTuple.Item2;
            }

            return string.Empty;
        }
    }
}
