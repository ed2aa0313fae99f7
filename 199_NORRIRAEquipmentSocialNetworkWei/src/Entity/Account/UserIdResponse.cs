using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Account
{
    /// <summary>
    /// Id of the user that the access token belongs to.
    /// </summary>
    [DataContract]
    public class UserIdResponse : IEntity
    {
        [DataMember(Name = "uid")]
        public Int64 UserId { get; set; }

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
