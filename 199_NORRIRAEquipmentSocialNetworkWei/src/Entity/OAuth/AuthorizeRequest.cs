/*
 * Builds the parameters for the OAuth 2.0 authorize page. Several typed public properties are
 * facades over private string fields. The fields carry the data-contract names redirect_uri,
 * display, forcelogin and response_type and are what gets serialized. The typed properties are
 * marked IgnoreDataMember and convert on every get or set. Scope, State and Language set
 * EmitDefaultValue false, so a data-contract serializer leaves them out while they are null.
 * Conversion to JSON, XML or a query string is delegated to Extends.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;
using System.Globalization;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.OAuth
{
    /// <summary>
    /// 第三方OAuth授权请求Entity
    /// </summary>
    [DataContract]
    public class AuthorizeRequest : IEntity
    {
        /// <summary>
        /// 申请应用时分配的AppKey，调用接口时候代表应用的唯一身份
        /// </summary>
        [DataMember(Name = "client_id", IsRequired = true)]
        public String AppKey { get; set; }

        /// <summary>
        /// 授权成功后的回调地址，必须和OAuth2.0管理中心设置的回调地址一致
        /// </summary>
        [IgnoreDataMember]
        public Uri RedirectUri
        {
            get
            {
                // An unset (null) or empty field reads back as null. A non-empty string is parsed
                // by the Uri constructor, which throws if the stored text is not a valid absolute
                // URI.
                if (!String.IsNullOrEmpty(redirectUri))
                    return new Uri(redirectUri);
                else
                    return null;
            }
            set
            {
                // Storing AbsoluteUri keeps the full canonical form. Assigning null stores an
                // empty string, which the getter again reports as null.
                if (value != null)
                    redirectUri = value.AbsoluteUri;
                else
                    redirectUri = String.Empty;
            }
        }

        /// <summary>
        /// 授权成功后的回调地址，必须和OAuth2.0管理中心设置的回调地址一致
        /// </summary>
        [DataMember(Name = "redirect_uri", IsRequired = true)]
        private string redirectUri;

        /// <summary>
        /// 申请scope权限所需参数，可一次申请多个scope权限，用逗号分隔
        /// </summary>
        [DataMember(Name = "scope", EmitDefaultValue = false)]
        public String Scope { get; set; }

        /// <summary>
        /// 用于保持请求和回调的状态，在回调时，会回传给state参数；开发者可以用这个参数验证请求有效性，也可以记录用户请求授权页前的位置，防止CSRF攻击
        /// </summary>
        [DataMember(Name = "state", EmitDefaultValue = false)]
        public String State { get; set; }

        /// <summary>
        /// 授权页面的终端类型
        /// </summary>
        [DataMember(Name = "display")]
        private String terminalType;

        /// <summary>
        /// 授权页面的终端类型
        /// </summary>
        [IgnoreDataMember]
        public TerminalType Terminal
        {
            // The field keeps the string form sent as the display parameter, and translation in
            // both directions is left to ExtendsTerminalType on each access.
            get { return ExtendsTerminalType.GetEnum(terminalType); }
            set { terminalType = ExtendsTerminalType.StringValue(value); }
        }

        /// <summary>
        /// 强制登录
        /// </summary>
        [DataMember(Name = "forcelogin")]
        private String forceLogOn;

        /// <summary>
        /// 强制登录
        /// </summary>
        [IgnoreDataMember]
        public Boolean ForceLogOn
        {
            get
            {
                Boolean isForce = false;
                // TryParse ignores case and fails on null, so a never-set field or any text other
                // than true or false reads as false.
                if (Boolean.TryParse(forceLogOn, out isForce))
                {
                    return isForce;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // Boolean.ToString yields True or False, so the result is lowered to send
                // forcelogin as true or false.
                forceLogOn = value.ToString(CultureInfo.InvariantCulture).ToLowerInvariant();
            }
        }

        /// <summary>
        /// 授权语言环境
        /// </summary>
        [DataMember(Name = "language", EmitDefaultValue = false)]
        public String Language { get; set; }

        /// <summary>
        /// 认证令牌类型
        /// </summary>
        [DataMember(Name = "response_type")]
        private String responseType;

        /// <summary>
        /// 认证令牌类型
        /// </summary>
        [IgnoreDataMember]
        public ResponseType ResponseType
        {
            // Same pattern as Terminal, with ExtendsResponseType converting to and from the
            // response_type string.
            get { return ExtendsResponseType.GetEnum(responseType); }
            set { responseType = ExtendsResponseType.StringValue(value); }
        }

        public string ToJsonString()
        {
            return Extends.ToJsonString(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString(this);
        }
    }
}
