/*
 * Carries the access token to be revoked, mapped to the required "access_token" member. Its three
 * output methods each pass the instance to a generic helper in Extends with RevokeAuthorizeRequest
 * as the type argument.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.OAuth
{
    /// <summary>
    /// OAuth授权之取消授权的Request
    /// 详见<see href="http://open.weibo.com/wiki/Oauth2/revokeoauth2">取消授权</see>
    /// </summary>
    [DataContract]
    public class RevokeAuthorizeRequest : IEntity
    {
        /// <summary>
        /// 需要取消的授权Token
        /// </summary>
        private string da;

        /// <summary>
        /// 获取或设置需要取消的授权Token
        /// </summary>
        [DataMember(Name = "access_token", IsRequired = true)]
        public string AccessToken
        {
            get
            {
                return this.da;
            }

            set
            {
                // Accepts any value, null included; IsRequired only makes deserialization throw a
                // SerializationException when the "access_token" member is absent.
                this.da = value;
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="RevokeAuthorizeRequest"/>
        /// </summary>
        /// <returns><see cref="RevokeAuthorizeRequest"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // The JSON text comes from the Extends helper, typed as RevokeAuthorizeRequest.
            return Extends.ToJsonString<RevokeAuthorizeRequest>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="RevokeAuthorizeRequest"/>
        /// </summary>
        /// <returns><see cref="RevokeAuthorizeRequest"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // XML text from the matching Extends helper.
            return Extends.ToXmlString<RevokeAuthorizeRequest>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="RevokeAuthorizeRequest"/>
        /// </summary>
        /// <returns><see cref="RevokeAuthorizeRequest"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Query string text from the matching Extends helper.
            return Extends.ToQueryString<RevokeAuthorizeRequest>(this);
        }

        #endregion
    }
}
