/*
 * Builds a repost request with the required post "id", the optional "status" text, and an int
 * "is_comment" value. The CommentType property converts that int to and from the CommentType enum,
 * so only the int reaches the serializer. Its output methods delegate to generic helpers in
 * Extends.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    /// <summary>
    /// 转发一条微博的Request
    /// 详见<see href="http://open.weibo.com/wiki/2/statuses/repost">转发一条微博</see>
    /// </summary>
    [DataContract]
    public class RepostRequest : IEntity
    {
        /// <summary>
        /// 转发的同时发表评论：0：不发表，1：发表给当前微博，2：发表给原微博，3：都发表
        /// </summary>
        [DataMember(Name = "is_comment")]
        private int commentType;

        /// <summary>
        /// 要转发的微博ID
        /// </summary>
        private long dh;

        /// <summary>
        /// 添加的转发文本，必须做URLencode，内容不超过140个汉字，不填则默认为“转发微博”
        /// </summary>
        private string di;

        /// <summary>
        /// 获取或设置要转发的微博ID
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        public long Id
        {
            get
            {
                // The required flag makes deserialization fail when "id" is absent; a new instance
                // holds 0 until this is set.
                return this.dh;
            }

            set
            {
                this.dh = value;
            }
        }

        /// <summary>
        /// 获取或设置添加的转发文本
        /// </summary>
        [DataMember(Name = "status", EmitDefaultValue = false)]
        public string Status
        {
            get
            {
                // EmitDefaultValue is false, so a null Status leaves "status" out of the output.
                return this.di;
            }

            set
            {
                this.di = value;
            }
        }

        /// <summary>
        /// 获取或设置转发的同时发表评论
        /// </summary>
        [IgnoreDataMember]
        public CommentType CommentType
        {
            get
            {
                // The cast does not check the value; a new instance reads back the enum value for
                // 0.
                return (CommentType)this.commentType;
            }

            set
            {
                // Stores the enum's underlying int, which is what "is_comment" carries.
                this.commentType = (int)value;
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="RepostRequest"/>
        /// </summary>
        /// <returns><see cref="RepostRequest"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // The JSON text comes from the Extends helper, typed as RepostRequest.
            return Extends.ToJsonString<RepostRequest>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="RepostRequest"/>
        /// </summary>
        /// <returns><see cref="RepostRequest"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // XML text from the matching Extends helper.
            return Extends.ToXmlString<RepostRequest>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="RepostRequest"/>
        /// </summary>
        /// <returns><see cref="RepostRequest"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Query string text from the matching Extends helper.
            return Extends.ToQueryString<RepostRequest>(this);
        }

        #endregion
    }
}
