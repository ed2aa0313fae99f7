/*
 * Maps each GenderType value to a one-letter code and back, using one static dictionary built when
 * the type loads. GetEnum searches the dictionary's values and StringValue searches its keys, so
 * each code must stay unique for the reverse lookup to give a single answer.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System.Collections.Generic;
    using System.Linq;

    public static class ExtendsGenderType
    {
        private static readonly Dictionary<GenderType, string> EnumValueInString = new Dictionary<GenderType, string> { {
            GenderType.Unknown,
            "n"
        }, {
            GenderType.Male,
            "m"
        }, {
            GenderType.Female,
            "f"
        } };

        public static GenderType GetEnum(string value)
        {
            // Null, empty or unmapped codes fall back to Unknown, so GetEnum("x") returns the same
            // value as GetEnum("n").
            if (string.IsNullOrEmpty(value) || !EnumValueInString.ContainsValue(value))
            {
                return GenderType.Unknown;
            }
            KeyValuePair<GenderType, string> pair = EnumValueInString.FirstOrDefault(x => x.Value == value);
            return pair.Key;
        }

        public static string StringValue(this GenderType value)
        {
            string str;
            if (EnumValueInString.TryGetValue(value, out str) && (str != null))
            {
                return str;
            }
            return string.Empty;
        }
    }
}
