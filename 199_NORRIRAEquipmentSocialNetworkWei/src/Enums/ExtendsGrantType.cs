/*
 * Converts GrantType values to and from their OAuth grant_type strings, using a dictionary that
 * the static constructor fills once before the class is first used. StringValue looks up by key,
 * while GetEnum first checks that the string is present among the values and then takes the first
 * pair that matches it.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System.Collections.Generic;
    using System.Linq;

    public static class ExtendsGrantType
    {
        private static readonly Dictionary<GrantType, string> EnumValueInString;

        public static GrantType GetEnum(string value)
        {
            // Unrecognised or missing input falls back to AuthorizationCode and does not throw, so
            // GetEnum("client_credentials") returns AuthorizationCode.
            if (string.IsNullOrEmpty(value) || !EnumValueInString.ContainsValue(value))
            {
                return GrantType.AuthorizationCode;
            }
            return EnumValueInString.FirstOrDefault(x => x.Value == value).Key;
        }

        public static string StringValue(this GrantType value)
        {
            string str;
            if (EnumValueInString.TryGetValue(value, out str) && (str != null))
            {
                return str;
            }
            // Enum values with no entry, such as an integer cast to GrantType, yield an empty
            // string.
            return string.Empty;
        }

        static ExtendsGrantType()
        {
            Dictionary<GrantType, string> dictionary1 = new Dictionary<GrantType, string>();
            dictionary1.Add(GrantType.AuthorizationCode, "authorization_code");
            Dictionary<GrantType, string> dictionary = dictionary1;
            dictionary.Add(GrantType.RefreshToken, "refresh_token");
            dictionary.Add(GrantType.Password, "password");
            EnumValueInString = dictionary;
        }
    }
}
