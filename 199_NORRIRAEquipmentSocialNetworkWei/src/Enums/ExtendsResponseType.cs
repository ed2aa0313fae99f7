/*
 * Maps ResponseType values to the OAuth response_type strings "code" and "token" and back, through
 * a dictionary built by the static constructor.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System.Collections.Generic;
    using System.Linq;

    public static class ExtendsResponseType
    {
        private static readonly Dictionary<ResponseType, string> EnumValueInString;

        public static ResponseType GetEnum(string value)
        {
            // Anything other than an exact, case-sensitive match falls back to Code, so
            // GetEnum("token") gives AccessToken but GetEnum("Token") gives Code.
            if (string.IsNullOrEmpty(value) || !EnumValueInString.ContainsValue(value))
            {
                return ResponseType.Code;
            }
            return EnumValueInString.FirstOrDefault(x => x.Value == value).Key;
        }

        public static string StringValue(this ResponseType value)
        {
            string str;
            // Integers cast to ResponseType outside the two mapped members find no key and produce
            // an empty string.
            if (!EnumValueInString.TryGetValue(value, out str) || (str == null))
            {
                return string.Empty;
            }
            return str;
        }

        static ExtendsResponseType()
        {
            Dictionary<ResponseType, string> dictionary1 = new Dictionary<ResponseType, string>();
            dictionary1.Add(ResponseType.Code, "code");
            Dictionary<ResponseType, string> dictionary = dictionary1;
            dictionary.Add(ResponseType.AccessToken, "token");
            EnumValueInString = dictionary;
        }
    }
}
