/*
 * Maps the two ModulationValue members to the strings GMSK and 8PSK through a table filled once in
 * the static constructor and read by StringValue.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    public static class ExtendsModulationValue
    {
        private static readonly Dictionary<ModulationValue, string>
            ModulationValueStrings;

        public static string StringValue(this ModulationValue value)
        {
            string @string;
            // Any other value leaves the out variable null and comes back as an empty string.
            ModulationValueStrings.TryGetValue(value, out @string);
            return @string ?? string.Empty;
        }

        static ExtendsModulationValue()
        {
            var builder
                = new Dictionary<ModulationValue, string>(2);
            builder.Add(ModulationValue.GaussianMinimumShiftKeying, "GMSK");
            builder.Add(ModulationValue.EightPhaseShiftKeying, "8PSK");
            ModulationValueStrings = builder;
        }
    }
}
