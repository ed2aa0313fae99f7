using System;
using System.Linq.Expressions;
using System.Reflection;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// The keys of the <see cref="HttpPostSettings"/> values: the names of their properties.
    /// </summary>
    internal static class FingerPrints
    {
        public const string HttpPostClient = "HttpPostClient";
        public const string HttpPostUrl = "Url";
        public const string HttpPostKillIEProcess = "KillIEProcess";
        public const string HttpPostUseProxy = "UseProxy";
        public const string HttpPostProxyAddress = "ProxyAddress";
        public const string HttpPostProxyPort = "ProxyPort";
        public const string HttpPostBlockSize = "BlockSize";
        public const string HttpPostUseTime = "UseTime";
        public const string HttpPostTime = "Time";
        public const string HttpPostMaxIdleTime = "MaxIdleTime";
        public const string HttpPostRequestResponseTimeOut = "RequestResponseTimeOut";
        public const string HttpPostActivityTimeOut = "ActivityTimeOut";
        public const string HttpPostSizeToPut = "SizeToPut";
        public const string HttpPostUseTransferTimeOut = "UseTransferTimeOut";
        public const string HttpPostTransferTimeOut = "TransferTimeOut";
    }

    /// <summary>
    /// Patterns the settings check their values against.
    /// </summary>
    internal static class RegularExpressions
    {
        /// <summary>An address that starts with its http or https scheme.</summary>
        public const string Uri = "^https?://";
    }

    /// <summary>
    /// Texts the settings put into their values.
    /// </summary>
    internal static class StringLiterals
    {
        /// <summary>The scheme put before an address given without one.</summary>
        public const string UrlArgument = "http://";
    }

    /// <summary>
    /// Reads the property that a lambda expression names, so the settings can key their values by their property names.
    /// </summary>
    internal static class ExpressionBuilder
    {
        public static PropertyInfo GetPropertyInfo<T>(Expression<Func<T>> expression)
        {
            return (PropertyInfo)((MemberExpression)expression.Body).Member;
        }
    }
}
