/*
 * Carries the parameters of the OAuth 2.0 token exchange, in which the code returned by the
 * authorize page is traded for an access token, under the wire names client_id, client_secret,
 * grant_type, code and redirect_uri. Unlike AuthorizeRequest, the redirect address is held
 * directly as a Uri.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.OAuth
{
    /// <summary>
    /// 第三方OAuth授权Token请求Entity
    /// </summary>
    [DataContract]
    public class AccessTokenRequest : IEntity
    {
        /// <summary>
        /// 申请应用时分配的APP KEY
        /// </summary>
        [DataMember(Name = "client_id", IsRequired = true)]
        public String AppKey { get; set; }

        /// <summary>
        /// 申请应用时分配的APP SECRET
        /// </summary>
        [DataMember(Name = "client_secret", IsRequired = true)]
        public String AppSecret { get; set; }

        /// <summary>
        /// 固定值，表示此调用是授权码模式，设置为 authorization_code
        /// </summary>
        [DataMember(Name = "grant_type", IsRequired = true)]
        public GrantType GrantType { get; set; }

        /// <summary>
        /// OAuth授权Authorize页面返回的授权码
        /// </summary>
        [DataMember(Name = "code", IsRequired = true)]
        public String CodeValue { get; set; }

        /// <summary>
        /// 申请应用时填写的回调地址，以获得站外应用的授权Token
        /// </summary>
        [DataMember(Name = "redirect_uri", IsRequired = true)]
        public Uri RedirectUri { get; set; }

        /// <summary>
        /// Every member is marked IsRequired, so a data-contract serializer reading this type fails
        /// when any of the five keys is absent. The conversion methods themselves only delegate to
        /// Extends.
        /// </summary>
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
