/*
 * Turns a DemodulationMode into its resource text through a lookup table that the static
 * constructor builds before StringValue can first run.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsDemodulationMode
    {
        private static Dictionary<DemodulationMode, string> demodulationModeStrings;

        public static string StringValue(this DemodulationMode value)
        {
            string stringValue;
            demodulationModeStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        /// <summary>
        /// Adding the same key twice here throws during type initialization, which makes every
        /// later use of this class fail.
        /// </summary>
        static ExtendsDemodulationMode()
        {
            demodulationModeStrings = new Dictionary<DemodulationMode, string>
            {
                { DemodulationMode.General,       Resources.EnumDemodulationModeGeneral },
                { DemodulationMode.Demodulation, Resources.EnumDemodulationModeDemodulation },
            };
        }
    }
}
