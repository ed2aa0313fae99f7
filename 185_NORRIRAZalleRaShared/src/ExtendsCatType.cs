namespace NORRIRA.ZalleRa.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// Provides display texts for cat types.
    /// </summary>
    public static class ExtendsCatType
    {
        /// <summary>
        /// The display texts by cat type.
        /// </summary>
        private static readonly Dictionary<CatType, string> CatTypeStrings;

        static ExtendsCatType()
        {
            var strings = new Dictionary<CatType, string>();
            strings.Add(CatType.Measurement, StringObfuscation.Decode("", 59047));
            strings.Add(CatType.AirMessage, StringObfuscation.Decode("", 54060));
            strings.Add(CatType.InterlayerMessage, StringObfuscation.Decode("", 29093));
            strings.Add(CatType.Event, StringObfuscation.Decode("", 49054));
            strings.Add(CatType.UserPlaneMessage, StringObfuscation.Decode("", 35185));
            strings.Add(CatType.UeMessage, StringObfuscation.Decode("", 47489));
            strings.Add(CatType.UeCommand, StringObfuscation.Decode("", 10913));
            strings.Add(CatType.GuOtaMessage, StringObfuscation.Decode("", 12274));
            strings.Add(CatType.GuWcdmaOtaMessage, StringObfuscation.Decode("", 3211));
            strings.Add(CatType.GuTransMessage, StringObfuscation.Decode("", 5886));
            strings.Add(CatType.HisiAgentCommand, StringObfuscation.Decode("", 24435));
            CatTypeStrings = strings;
        }

        /// <summary>
        /// Gets the display text of the cat type.
        /// </summary>
        /// <param name="value">
        /// The cat type.
        /// </param>
        /// <returns>
        /// The display text, or an empty string if none is known.
        /// </returns>
        public static string StringValue(this CatType value)
        {
            string text;
            CatTypeStrings.TryGetValue(value, out text);
            return text ?? string.Empty;
        }
    }
}
