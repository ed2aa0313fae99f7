/*
 * Describes a paged comment query whose options are serialized under wire names. Two options sit
 * in integer backing fields, so callers use an enum and a Boolean while the wire carries plain
 * numbers.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment
{
    [DataContract]
    public class CommentRequest : IEntity
    {
        /// <summary>
        /// Id, range bounds, count and page are dropped from the output when 0, so an unset value
        /// sends nothing rather than 0.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Int64 Id { get; set; }
        [DataMember(Name = "since_id", EmitDefaultValue = false)]
        public Int64 MinIdRange { get; set; }
        [DataMember(Name = "max_id", EmitDefaultValue = false)]
        public Int64 MaxIdRange { get; set; }
        [DataMember(Name = "count", EmitDefaultValue = false)]
        public Int32 RecordPerPage { get; set; }
        [DataMember(Name = "page", EmitDefaultValue = false)]
        public Int32 PageNumber { get; set; }
        /// <summary>
        /// The private field, not the property, is the serialized member; any integer read in casts
        /// to the enum unchecked, so unnamed values pass through.
        /// </summary>
        [DataMember(Name = "filter_by_author")]
        private Int32 filterByAuthorType;
        [IgnoreDataMember]
        public StatusFilterAuthorType FilterByAuthor
        {
            get { return (StatusFilterAuthorType)this.filterByAuthorType; }
            set { this.filterByAuthorType = (Int32)value; }
        }
        [DataMember(Name = "filter_by_source")]
        public Int32 FilterBySource { get; set; }
        [DataMember(Name = "trim_user")]
        private Int32 showUserIdOnly;
        [IgnoreDataMember]
        public Boolean ShowUserIdOnly
        {
            // Only 1 reads as true; any other stored value, such as 2, reads as false.
            get { return this.showUserIdOnly == 1; }
            set { this.showUserIdOnly = value ? 1 : 0; }
        }

        public string ToJsonString()
        {
            return Extends.ToJsonString<CommentRequest>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<CommentRequest>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<CommentRequest>(this);
        }
    }
}
