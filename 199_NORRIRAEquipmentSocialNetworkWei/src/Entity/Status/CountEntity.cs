/*
 * Holds the counters for one post: its Id as a long and its reposts, comments and attitudes as int
 * values. Each counter maps to a DataContract member through a private field, and CountResponse
 * gathers these objects into a list. The output methods pass the instance to generic helpers in
 * Extends.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    /// <summary>
    /// 匹配指定微博Id的統計實體
    /// </summary>
    [DataContract]
    public class CountEntity : IEntity
    {
        /// <summary>
        /// 微博Id
        /// </summary>
        private long dj;

        /// <summary>
        /// 轉發數
        /// </summary>
        private int dk;

        /// <summary>
        /// 評論數
        /// </summary>
        private int dl;

        /// <summary>
        /// 賛數
        /// </summary>
        private int dm;

        /// <summary>
        /// 获取或设置微博Id
        /// </summary>
        [DataMember(Name = "id")]
        public long Id
        {
            get
            {
                // The Id is a long, so post ids beyond the int range fit; a missing "id" member
                // leaves 0.
                return this.dj;
            }

            set
            {
                this.dj = value;
            }
        }

        /// <summary>
        /// 获取或设置转發数
        /// </summary>
        [DataMember(Name = "reposts")]
        public int RepostCount
        {
            get
            {
                // Maps to "reposts"; a reply without it leaves 0.
                return this.dk;
            }

            set
            {
                this.dk = value;
            }
        }

        /// <summary>
        /// 获取或设置評論数
        /// </summary>
        [DataMember(Name = "comments")]
        public int CommentCount
        {
            get
            {
                // Maps to "comments"; a reply without it leaves 0.
                return this.dl;
            }

            set
            {
                this.dl = value;
            }
        }

        /// <summary>
        /// 获取或设置賛数
        /// </summary>
        [DataMember(Name = "attitudes")]
        public int LikeCount
        {
            get
            {
                // Maps to the "attitudes" member, not to a member named after likes; a reply
                // without it leaves 0.
                return this.dm;
            }

            set
            {
                this.dm = value;
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="CountEntity"/>
        /// </summary>
        /// <returns><see cref="CountEntity"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // The JSON text comes from the Extends helper, typed as CountEntity.
            return Extends.ToJsonString<CountEntity>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="CountEntity"/>
        /// </summary>
        /// <returns><see cref="CountEntity"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // XML text from the matching Extends helper.
            return Extends.ToXmlString<CountEntity>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="CountEntity"/>
        /// </summary>
        /// <returns><see cref="CountEntity"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Query string text from the matching Extends helper.
            return Extends.ToQueryString<CountEntity>(this);
        }

        #endregion
    }
}
