/*
 * Holds the result of the token exchange: the authorizing user's numeric id, the access token and
 * two integer lifetimes, read from the keys uid, access_token, expires_in and remind_in.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.OAuth
{
    /// <summary>
    /// 第三方OAuth授权Token返回Entity
    /// </summary>
    [DataContract]
    public class AccessTokenResponse : IEntity
    {
        /// <summary>
        /// 授权用户UID
        /// </summary>
        [DataMember(Name="uid")]
        public Int64 UserId { get; set; }

        /// <summary>
        /// 用户授权的唯一票据
        /// </summary>
        [DataMember(Name="access_token")]
        public String AuthorizedAccessToken { get; set; }

        /// <summary>
        /// access_token的生命周期
        /// </summary>
        [DataMember(Name="expires_in")]
        public Int32 ExpireTime { get; set; }

        /// <summary>
        /// 是否需要提醒用户重新授权
        /// </summary>
        [DataMember(Name="remind_in")]
        public Int32 RemindTime { get; set; }

        /// <summary>
        /// The lifetimes are stored as the raw integers received, with no conversion to dates, so
        /// any expiry moment must be computed by the caller. The conversion methods delegate to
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
