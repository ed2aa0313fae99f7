/*
 * Builds a text-only post request with the required "status" text, an int "visible" value, and
 * "list_id", which is sent only when it is non-zero. VisibleType converts the stored int to and
 * from StatusVisibleType, so only the int reaches the serializer.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    /// <summary>
    /// 发布新的一条不带图片微博的Request
    /// 详见<see href="http://open.weibo.com/wiki/2/statuses/update">发布一条微博</see>
    /// </summary>
    [DataContract]
    public class NewStatusRequest : IEntity
    {
        /// <summary>
        /// 微博的可见性0：所有人能看1：仅自己可见2：密友可见3：指定分组可见
        /// </summary>
        [DataMember(Name = "visible")]
        private int visibleType;

        /// <summary>
        /// 要发布的微博文本内容，内容不超过140个汉字
        /// </summary>
        private string dc;

        /// <summary>
        /// 微博的保护投递指定分组ID，只有当visible参数为3时生效且必选
        /// </summary>
        private long dd;

        /// <summary>
        /// 获取或设置要发布的微博文本内容，内容不超过140个汉字
        /// </summary>
        [DataMember(Name = "status", IsRequired = true)]
        public string Text
        {
            get
            {
                return this.dc;
            }

            set
            {
                // The required flag affects deserialization only; a null or over-long text is
                // stored without any check.
                this.dc = value;
            }
        }

        /// <summary>
        /// 获取或设置微博可见性
        /// </summary>
        [IgnoreDataMember]
        public StatusVisibleType VisibleType
        {
            get
            {
                // The cast does not check the value, so any stored int, including one the enum
                // does not define, comes back as a StatusVisibleType.
                return (StatusVisibleType)this.visibleType;
            }

            set
            {
                // A new instance keeps 0 here until this is set, and that 0 is what "visible"
                // carries.
                this.visibleType = (int)value;
            }
        }

        /// <summary>
        /// 获取或设置微博的保护投递指定分组ID
        /// </summary>
        [DataMember(Name = "list_id", EmitDefaultValue = false)]
        public long GroupId
        {
            get
            {
                // EmitDefaultValue is false, so a GroupId of 0 leaves "list_id" out of the output
                // entirely.
                return this.dd;
            }

            set
            {
                this.dd = value;
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="NewStatusRequest"/>
        /// </summary>
        /// <returns><see cref="NewStatusRequest"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // The JSON text comes from the Extends helper, typed as NewStatusRequest.
            return Extends.ToJsonString<NewStatusRequest>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="NewStatusRequest"/>
        /// </summary>
        /// <returns><see cref="NewStatusRequest"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // XML text from the matching Extends helper.
            return Extends.ToXmlString<NewStatusRequest>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="NewStatusRequest"/>
        /// </summary>
        /// <returns><see cref="NewStatusRequest"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Query string text from the matching Extends helper.
            return Extends.ToQueryString<NewStatusRequest>(this);
        }

        #endregion
    }
}
