using System;
using System.Configuration;
using System.Globalization;

namespace NORRIRA.Equipment.SocialNetwork.Weibo
{
    /// <summary>
    /// Addresses of the Weibo web service. The API and OAuth roots come from the appSettings
    /// "WeiboApiUrl" and "WeiboOAuthUrl" (or are set here); absolute commands under the default
    /// API root are moved onto the configured one.
    /// </summary>
    public static class Constant
    {
        public const string DefaultApiUrl = "https://api.weibo.com/2";
        public const string DefaultOAuthUrl = "https://api.weibo.com/oauth2";

        public const string PC_Authorize_URL = "/authorize";
        public const string OAuth2_Revokeoauth2_URL = "/revokeoauth2";
        public const string GetTokenInfo_URL = "/account/get_uid";
        public const string StatusOnline_URL = "/users/show";

        private static string apiUrl;
        private static string oauthUrl;

        /// <summary>
        /// Root of the API commands, without a trailing slash.
        /// </summary>
        public static string ApiUrl
        {
            get { return apiUrl ?? ConfigurationManager.AppSettings["WeiboApiUrl"] ?? DefaultApiUrl; }
            set { apiUrl = value; }
        }

        /// <summary>
        /// Root of the OAuth commands, without a trailing slash.
        /// </summary>
        public static string OAuthUrl
        {
            get { return oauthUrl ?? ConfigurationManager.AppSettings["WeiboOAuthUrl"] ?? DefaultOAuthUrl; }
            set { oauthUrl = value; }
        }

        /// <summary>
        /// Full address of a command: a relative API command gets the API root and ".json", an
        /// OAuth command the OAuth root.
        /// </summary>
        // The base address of the API or of its OAuth service (written from 345's SocialNetworkExecuterSession, its
        // caller, which resolves page links against it).
        public static Uri GetBaseUrl(bool isOAuth)
        {
            return new Uri((isOAuth ? OAuthUrl : ApiUrl).TrimEnd('/') + "/");
        }

        public static Uri GetFullApiUrl(string command, bool isOAuth)
        {
            if (command.StartsWith(DefaultApiUrl, StringComparison.OrdinalIgnoreCase))
            {
                return new Uri(ApiUrl.TrimEnd('/') + command.Substring(DefaultApiUrl.Length));
            }

            if (command.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                command.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return new Uri(command);
            }

            return isOAuth
                ? new Uri(OAuthUrl.TrimEnd('/') + command)
                : new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}.json", ApiUrl.TrimEnd('/'), command));
        }
    }
}
