/*
 * Asks for counters on several posts by keeping their ids as one comma-joined string, serialized
 * as "ids". The Ids property splits that string on read and joins the list on write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    /// <summary>
    /// 匹配指定微博Id的Request
    /// </summary>
    [DataContract]
    public class CountRequest : IEntity
    {
        /// <summary>
        /// Ids，每个Ids中间，隔开
        /// </summary>
        [DataMember(Name = "ids", EmitDefaultValue = true)]
        private string listOfId;

        /// <summary>
        /// 获取或设置Ids列表
        /// </summary>
        [IgnoreDataMember]
        public List<string> Ids
        {
            get
            {
                // Builds a new list on each read, so adding to the returned list leaves the
                // request unchanged; assign the list back to Ids instead. Because of
                // RemoveEmptyEntries, "12,,34" reads as ["12","34"] and an empty string reads as
                // an empty list.
                return new List<string>(this.listOfId.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }

            set
            {
                // Joins with commas, so ["12","34"] becomes "12,34"; an id that itself contains a
                // comma comes back as two entries.
                this.listOfId = string.Join(",", value);
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="CountRequest"/>
        /// </summary>
        /// <returns><see cref="CountRequest"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            return Extends.ToJsonString<CountRequest>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="CountRequest"/>
        /// </summary>
        /// <returns><see cref="CountRequest"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            return Extends.ToXmlString<CountRequest>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="CountRequest"/>
        /// </summary>
        /// <returns><see cref="CountRequest"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            return Extends.ToQueryString<CountRequest>(this);
        }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public CountRequest()
        {
            // Starts with an empty string, so Ids can be read on a new instance and returns an
            // empty list.
            this.listOfId = string.Empty;
        }
    }
}
