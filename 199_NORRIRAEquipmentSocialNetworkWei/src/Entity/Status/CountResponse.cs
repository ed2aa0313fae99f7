/*
 * Models the counters reply as a List of CountEntity. CollectionDataContract makes the serializer
 * treat it as a collection of entries rather than as an object with members, and an empty reply is
 * simply an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    /// <summary>
    /// 匹配指定微博ID的Response，由<see cref="CountEntity"/>组成
    /// </summary>
    [CollectionDataContract]
    public class CountResponse : List<CountEntity>, IEntity
    {
        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="CountResponse"/>
        /// </summary>
        /// <returns><see cref="CountResponse"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // The JSON text comes from the Extends helper, typed as CountResponse.
            return Extends.ToJsonString<CountResponse>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="CountResponse"/>
        /// </summary>
        /// <returns><see cref="CountResponse"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // XML text from the matching Extends helper.
            return Extends.ToXmlString<CountResponse>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="CountResponse"/>
        /// </summary>
        /// <returns><see cref="CountResponse"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Query string text from the matching Extends helper.
            return Extends.ToQueryString<CountResponse>(this);
        }

        #endregion
    }
}
