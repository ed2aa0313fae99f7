/*
 * Translates LanguageType values to locale codes such as "zh-cn" and back, using one dictionary
 * that the static constructor builds on first access. GetEnum falls back to SimplifiedChinese for
 * any null, empty or unknown code, so callers cannot tell a bad code from an explicit "zh-cn".
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System.Collections.Generic;
    using System.Linq;

    public static class ExtendsLanguageType
    {
        private static readonly Dictionary<LanguageType, string> EnumValueInString;

        public static LanguageType GetEnum(string value)
        {
            if (!string.IsNullOrEmpty(value) && EnumValueInString.ContainsValue(value))
            {
                // ContainsValue has already confirmed a match, so FirstOrDefault always finds a
                // real pair here, and matching is case-sensitive, so "ZH-CN" takes the fallback.
                return EnumValueInString.FirstOrDefault(x => x.Value == value).Key;
            }
            return LanguageType.SimplifiedChinese;
        }

        public static string StringValue(this LanguageType value)
        {
            string str;
            if (EnumValueInString.TryGetValue(value, out str) && (str != null))
            {
                return str;
            }
            return string.Empty;
        }

        static ExtendsLanguageType()
        {
            Dictionary<LanguageType, string> dictionary1 = new Dictionary<LanguageType, string>();
            dictionary1.Add(LanguageType.SimplifiedChinese, "zh-cn");
            Dictionary<LanguageType, string> dictionary = dictionary1;
            dictionary.Add(LanguageType.TraditionalChinese, "zh-tw");
            dictionary.Add(LanguageType.English, "en-us");
            EnumValueInString = dictionary;
        }
    }
}
