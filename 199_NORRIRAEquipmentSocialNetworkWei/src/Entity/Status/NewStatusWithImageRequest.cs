/*
 * Builds a post request that carries an image next to the text. It has the same required "status",
 * int "visible" and "list_id" members as NewStatusRequest, plus the image bytes under "pic".
 * VisibleType converts the stored int to and from StatusVisibleType, and the output methods
 * delegate to generic helpers in Extends.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    /// <summary>
    /// 发布一条新微博（同时上传图片）的Request
    /// 详见<see href="http://open.weibo.com/wiki/2/statuses/upload">发布一条微博（同时上传图片）</see>
    /// </summary>
    [DataContract]
    public class NewStatusWithImageRequest : IEntity
    {
        /// <summary>
        /// 微博的可见性0：所有人能看1：仅自己可见2：密友可见3：指定分组可见
        /// </summary>
        [DataMember(Name = "visible")]
        private int visibleType;

        /// <summary>
        /// 要发布的微博文本内容，内容不超过140个汉字
        /// </summary>
        private string de;

        /// <summary>
        /// 要上传的图片，仅支持JPEG、GIF、PNG格式，图片大小小于5M
        /// </summary>
        private byte[] df;

        /// <summary>
        /// 微博的保护投递指定分组ID，只有当visible参数为3时生效且必选
        /// </summary>
        private long dg;

        /// <summary>
        /// 获取或设置要发布的微博文本内容，内容不超过140个汉字
        /// </summary>
        [DataMember(Name = "status", IsRequired = true)]
        public string Text
        {
            get
            {
                return this.de;
            }

            set
            {
                // The required flag affects deserialization only; the length of the text is not
                // checked here.
                this.de = value;
            }
        }

        /// <summary>
        /// 获取或设置图片Buffer
        /// 要上传的图片，仅支持JPEG、GIF、PNG格式，图片大小小于5M
        /// </summary>
        [DataMember(Name = "pic")]
        public byte[] ImageBuffer
        {
            get
            {
                // Returns the stored array itself, so changing its bytes changes the request.
                return this.df;
            }

            set
            {
                // Stores the array reference without copying it and checks neither the image
                // format nor the size.
                this.df = value;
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
                // The cast does not check the value, so an int the enum does not define still
                // comes back as a StatusVisibleType.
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
        [DataMember(Name = "list_id")]
        public long GroupId
        {
            get
            {
                // Unlike NewStatusRequest, "list_id" has no EmitDefaultValue setting, so a value
                // of 0 is still written out.
                return this.dg;
            }

            set
            {
                this.dg = value;
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="NewStatusWithImageRequest"/>
        /// </summary>
        /// <returns><see cref="NewStatusWithImageRequest"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // The JSON text comes from the Extends helper, typed as NewStatusWithImageRequest.
            return Extends.ToJsonString<NewStatusWithImageRequest>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="NewStatusWithImageRequest"/>
        /// </summary>
        /// <returns><see cref="NewStatusWithImageRequest"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // XML text from the matching Extends helper.
            return Extends.ToXmlString<NewStatusWithImageRequest>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="NewStatusWithImageRequest"/>
        /// </summary>
        /// <returns><see cref="NewStatusWithImageRequest"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Query string text from the matching Extends helper.
            return Extends.ToQueryString<NewStatusWithImageRequest>(this);
        }

        #endregion
    }
}
