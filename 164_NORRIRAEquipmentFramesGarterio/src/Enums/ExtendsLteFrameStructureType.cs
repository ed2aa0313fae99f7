/*
 * Supplies resource text for the two LteFrameStructureType values, FDD and TDD, through
 * StringValue and a dictionary built once in the static constructor.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsLteFrameStructureType
    {
        private static Dictionary<LteFrameStructureType, string> lteFrameStructureTypeStrings;

        /// <summary>
        /// Returns string.Empty for any value the dictionary lacks, so the result is never null and
        /// can be shown directly.
        /// </summary>
        public static string StringValue(this LteFrameStructureType value)
        {
            string stringValue;
            lteFrameStructureTypeStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        static ExtendsLteFrameStructureType()
        {
            lteFrameStructureTypeStrings = new Dictionary<LteFrameStructureType, string>()
            {
                { LteFrameStructureType.FDD, Resources.EnumLteFrameStructureTypeFDD},
                { LteFrameStructureType.TDD, Resources.EnumLteFrameStructureTypeTDD}
            };
        }
    }
}
