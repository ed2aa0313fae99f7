/*
 * Maps a modulation and coding scheme index to a modulation value, and from that to a count of
 * data bits per symbol. Both lookups go through one fixed table keyed 0 to 31.
 * GetNumberOfDataBitsPerSymbol builds on GetModulation, and any index outside the table falls
 * through to Undefined and then to zero bits.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;

    using Business;
    using InformationElement;

    internal static class EpsModulationConverter
    {
        /// <summary>
        /// Keys 0 to 9 give Bit2, 10 to 16 give Bit4 and 17 to 28 give Bit6, while 29, 30 and 31
        /// give Bit2, Bit4 and Bit6 in turn. The table is built once and exposed only through the
        /// read-only interface.
        /// </summary>
        private static readonly IReadOnlyDictionary<int, EpsModulationValue> ModulationLookup =
            new Dictionary<int, EpsModulationValue>
                {
                    { 0, EpsModulationValue.Bit2 },
                    { 1, EpsModulationValue.Bit2 },
                    { 2, EpsModulationValue.Bit2 },
                    { 3, EpsModulationValue.Bit2 },
                    { 4, EpsModulationValue.Bit2 },
                    { 5, EpsModulationValue.Bit2 },
                    { 6, EpsModulationValue.Bit2 },
                    { 7, EpsModulationValue.Bit2 },
                    { 8, EpsModulationValue.Bit2 },
                    { 9, EpsModulationValue.Bit2 },
                    { 10, EpsModulationValue.Bit4 },
                    { 11, EpsModulationValue.Bit4 },
                    { 12, EpsModulationValue.Bit4 },
                    { 13, EpsModulationValue.Bit4 },
                    { 14, EpsModulationValue.Bit4 },
                    { 15, EpsModulationValue.Bit4 },
                    { 16, EpsModulationValue.Bit4 },
                    { 17, EpsModulationValue.Bit6 },
                    { 18, EpsModulationValue.Bit6 },
                    { 19, EpsModulationValue.Bit6 },
                    { 20, EpsModulationValue.Bit6 },
                    { 21, EpsModulationValue.Bit6 },
                    { 22, EpsModulationValue.Bit6 },
                    { 23, EpsModulationValue.Bit6 },
                    { 24, EpsModulationValue.Bit6 },
                    { 25, EpsModulationValue.Bit6 },
                    { 26, EpsModulationValue.Bit6 },
                    { 27, EpsModulationValue.Bit6 },
                    { 28, EpsModulationValue.Bit6 },
                    { 29, EpsModulationValue.Bit2 },
                    { 30, EpsModulationValue.Bit4 },
                    { 31, EpsModulationValue.Bit6 }
                };

        /// <summary>
        /// Example: index 20 looks up Bit6 and returns 6. Index 40 or -1 finds no entry, so
        /// GetModulation gives Undefined and the default branch returns 0; callers must treat zero
        /// as an unknown scheme.
        /// </summary>
        internal static byte GetNumberOfDataBitsPerSymbol(int modulationCodingScheme)
        {
            var modulation = GetModulation(modulationCodingScheme);

            switch (modulation)
            {
                case EpsModulationValue.Bit2:
                    return 2;
                case EpsModulationValue.Bit4:
                    return 4;
                case EpsModulationValue.Bit6:
                    return 6;
                default:
                    return 0;
            }
        }

        internal static EpsModulationValue GetModulation(int modulationCodingScheme)
        {
            EpsModulationValue modulation;

            // TryGetValue avoids a KeyNotFoundException for indices missing from the table.
            if (!ModulationLookup.TryGetValue(modulationCodingScheme, out modulation))
            {
                return EpsModulationValue.Undefined;
            }

            return modulation;
        }
    }
}
