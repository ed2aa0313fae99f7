/*
 * Defines the school list lookup: a request whose filters bind to wire names, and a response that
 * is simply a list of id and name pairs. Both implement IEntity by forwarding to the Extends
 * helpers with their own type as the generic argument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Account
{
    [DataContract]
    public class SchoolListEntity
    {
        [DataMember(Name = "id")]
        public Int32 Id { get; set; }
        [DataMember(Name = "name")]
        public String Name { get; set; }
    }

    /// <summary>
    /// Marked as a collection contract, so it is serialized as a bare sequence of SchoolListEntity
    /// items instead of an object with named members.
    /// </summary>
    [CollectionDataContract]
    public class SchoolListResponse : List<SchoolListEntity>, IEntity
    {
        public string ToJsonString()
        {
            return Extends.ToJsonString<SchoolListResponse>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<SchoolListResponse>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<SchoolListResponse>(this);
        }
    }
    
    [DataContract]
    public class SchoolListRequest : IEntity
    {
        /// <summary>
        /// Members with EmitDefaultValue false are left out when they hold 0 or null, so 0 here
        /// means no province filter; type and count lack the flag and are written even when 0.
        /// </summary>
        [DataMember(Name = "province", EmitDefaultValue = false)]
        public Int32 Province { get; set; }
        [DataMember(Name = "city", EmitDefaultValue = false)]
        public Int32 City { get; set; }
        [DataMember(Name = "area", EmitDefaultValue = false)]
        public Int32 Area { get; set; }
        [DataMember(Name = "type")]
        public Int32 SchoolType { get; set; }
        [DataMember(Name = "capital", EmitDefaultValue = false)]
        public String Capital { get; set; }
        [DataMember(Name = "keyword", EmitDefaultValue = false)]
        public String Keyword { get; set; }
        [DataMember(Name = "count")]
        public Int32 Count { get; set; }

        public string ToJsonString()
        {
            return Extends.ToJsonString<SchoolListRequest>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<SchoolListRequest>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<SchoolListRequest>(this);
        }
    }
}
