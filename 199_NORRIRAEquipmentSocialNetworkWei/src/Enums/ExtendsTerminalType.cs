/*
 * Converts TerminalType values to terminal strings such as "website" or "wap" and back, through a
 * single dictionary built by a collection initializer. StringValue looks up by key, while GetEnum
 * checks the values and returns the first matching key.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System.Collections.Generic;
    using System.Linq;

    public static class ExtendsTerminalType
    {
        private static readonly Dictionary<TerminalType, string> EnumValueInString = new Dictionary<TerminalType, string> { {
            TerminalType.WebApplication,
            "website"
        }, {
            TerminalType.MobileApplication,
            "mobileweb"
        }, {
            TerminalType.Wap,
            "wap"
        }, {
            TerminalType.NativeApplication,
            "˒˝˘˔˟˅"
        }, {
            TerminalType.WeiboApp,
            "weiboapp"
        } };

        public static TerminalType GetEnum(string value)
        {
            if (!string.IsNullOrEmpty(value) && EnumValueInString.ContainsValue(value))
            {
                KeyValuePair<TerminalType, string> pair = EnumValueInString.FirstOrDefault(x => x.Value == value);
                return pair.Key;
            }
            // Null, empty or unmatched strings default to WebApplication, so GetEnum("WAP")
            // returns WebApplication because matching is case-sensitive.
            return TerminalType.WebApplication;
        }

        public static string StringValue(this TerminalType value)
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
