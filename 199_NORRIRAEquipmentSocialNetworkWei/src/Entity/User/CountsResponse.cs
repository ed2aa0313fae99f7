/*
 * Represents the counts reply as a list of UserEntity. CollectionDataContract makes the serializer
 * treat the object itself as the collection of users rather than as an object with members.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

    [CollectionDataContract]
    public class CountsResponse : List<UserEntity>,IEntity
    {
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
