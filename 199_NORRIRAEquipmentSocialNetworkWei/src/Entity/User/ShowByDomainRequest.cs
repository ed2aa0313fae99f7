/*
 * Carries the single domain parameter for looking up a user, and hands serialization to the shared
 * Extends helpers.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User
{
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

    [DataContract]
    public class ShowByDomainRequest : IEntity
    {
        private string domain;

        /// <summary>
        /// With IsRequired, data contract deserialization fails when the domain key is absent.
        /// </summary>
        [DataMember(Name = "domain", IsRequired = true)]
        public string Domain
        {
            get { return domain; }
            set { domain = value; }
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
    }
}
