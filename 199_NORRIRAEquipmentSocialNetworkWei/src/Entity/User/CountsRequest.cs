/*
 * Builds the request for user counts, storing the ids as one comma-joined string under the
 * required uids key and exposing it as a List<string>.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

    [DataContract]
    public class CountsRequest : IEntity
    {
        [DataMember(Name = "uids", IsRequired = true)]
        private string userIdList;

        [IgnoreDataMember]
        public List<string> UserIds
        {
            // Each read returns a new list, so adding to it leaves the request unchanged; assign
            // UserIds instead. Empty entries are dropped: "1,,2" gives ["1","2"].
            get { return new List<string>(userIdList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)); }
            set { userIdList = string.Join(",", value); }
        }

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

        /// <summary>
        /// Starts empty so reading UserIds before any set gives an empty list.
        /// </summary>
        public CountsRequest()
        {
            userIdList = string.Empty;
        }
    }
}
