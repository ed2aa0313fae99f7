/*
 * Holds the privacy settings returned by the Weibo account API, mapped by data-contract attributes
 * onto the keys badge, comment, geo, message, mobile, realname and webim. The comment and message
 * levels travel as raw integers in private fields. The public Comment and Message properties
 * expose those integers as PrivacyLevel and are excluded from serialization. The three To...String
 * methods pass the whole object to the shared Extends helpers.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Account
{
    /// <summary>
    /// 隐私设置Response
    /// </summary>
    [DataContract]
    public class PrivacyResponse : IEntity
    {
        /// <summary>
        /// 是否允许预览@到我的微博
        /// </summary>
        [DataMember(Name = "badge")]
        public bool Badge { get; set; }

        /// <summary>
        /// 评论权限
        /// </summary>
        [DataMember(Name = "comment")]
        private Int32 comment;

        /// <summary>
        /// 用户如果不想让他人评论其微博，请设置为 3
        /// </summary>
        [IgnoreDataMember]
        public PrivacyLevel Comment
        {
            // The cast does no range check: an integer with no named PrivacyLevel member still
            // converts and comes back as that raw number.
            get { return (PrivacyLevel)comment; }
            set { comment = (Int32)value; }
        }

        /// <summary>
        /// 是否开启地理信息，true: 开启，false: 不开启
        /// </summary>
        [DataMember(Name = "geo")]
        public bool MyLocation { get; set; }

        /// <summary>
        /// 私信权限
        /// </summary>
        [DataMember(Name = "message")]
        private Int32 message;

        /// <summary>
        /// 如果不想让他人给其发私信，请设置为 5
        /// </summary>
        [IgnoreDataMember]
        public PrivacyLevel Message
        {
            // Same round trip as Comment: reading and writing only cast between the enum and the
            // serialized integer, so the two views never drift apart.
            get { return (PrivacyLevel)message; }
            set { message = (Int32)value; }
        }

        /// <summary>
        /// 是否开启手机号码发现我，true: 开启，false: 不开启
        /// </summary>
        [DataMember(Name = "mobile")]
        public bool MobileNumber { get; set; }

        /// <summary>
        /// 是否开启真实姓名发现我，true: 开启，false: 不开启
        /// </summary>
        [DataMember(Name = "realname")]
        public bool RealName { get; set; }

        /// <summary>
        /// 在微博网页版、微博新版客户端等站内网站上是否陌生人关注，true: 关注，false: 不关注
        /// </summary>
        [DataMember(Name = "webim")]
        public bool WebMessaging { get; set; }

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
