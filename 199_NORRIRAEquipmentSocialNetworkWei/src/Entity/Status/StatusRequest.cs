/*
 * Collects the query parameters for fetching statuses, mapping each property to a key such as uid,
 * since_id or page. Id, paging and name members set EmitDefaultValue = false, so a data contract
 * serializer leaves them out while they are still 0 or null. The flag and filter members are
 * private ints marked DataMember without that option, so they are written even at 0. Their public
 * bool and enum wrappers are marked IgnoreDataMember, so each value appears once, under the int's
 * key.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    using Enums;
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

    [DataContract]
    public class StatusRequest : IEntity
    {
        private long id;
        private long userId;
        private string displayName;
        private long minIdRange;
        private long maxIdRange;
        private int range;
        private int pageNumber;

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember(Name = "uid", EmitDefaultValue = false)]
        public long UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        [DataMember(Name = "screen_name", EmitDefaultValue = false)]
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        /// <summary>
        /// Leaving since_id or max_id at 0 omits that bound rather than sending a zero bound.
        /// </summary>
        [DataMember(Name = "since_id", EmitDefaultValue = false)]
        public long MinIdRange
        {
            get { return minIdRange; }
            set { minIdRange = value; }
        }

        [DataMember(Name = "max_id", EmitDefaultValue = false)]
        public long MaxIdRange
        {
            get { return maxIdRange; }
            set { maxIdRange = value; }
        }

        [DataMember(Name = "count", EmitDefaultValue = false)]
        public int RecordPerPage
        {
            get { return range; }
            set { range = value; }
        }

        [DataMember(Name = "page", EmitDefaultValue = false)]
        public int PageNumber
        {
            get { return pageNumber; }
            set { pageNumber = value; }
        }
        /// <summary>
        /// Stored as a number for the wire and written even when it is 0.
        /// </summary>
        [DataMember(Name = "base_app")]
        private int forCurrentAppOnly;

        [IgnoreDataMember]
        public bool ForCurrentAppOnly
        {
            get
            {
                // Only a stored 1 reads as true; any other number, for example 2 from a payload,
                // reads as false.
                if (forCurrentAppOnly == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // A round trip through this property turns any stored number other than 1 into 0.
                forCurrentAppOnly = value ? 1 : 0;
            }
        }
        [DataMember(Name = "feature")]
        private int filterType;

        [IgnoreDataMember]
        public StatusFilterType Filter
        {
            // The cast does not check that the number names a defined StatusFilterType member, so
            // an unknown value passes through unchanged.
            get { return (StatusFilterType)filterType; }
            set { filterType = (int)value; }
        }
        [DataMember(Name = "filter_by_author")]
        private int filterByAuthorType;

        [IgnoreDataMember]
        public StatusFilterAuthorType FilterByAuthor
        {
            get { return (StatusFilterAuthorType)filterByAuthorType; }
            set { filterByAuthorType = (int)value; }
        }
        /// <summary>
        /// Unlike the wrapped ints above, the source and type filters carry DataMember on public
        /// int properties, so any number can be set directly and is written even at 0.
        /// </summary>
        private int filterBySourceId;

        [DataMember(Name = "filter_by_source")]
        public int FilterBySource
        {
            get { return filterBySourceId; }
            set
            {
                filterBySourceId = value;
            }
        }
        private int filterByTypeId;

        [DataMember(Name = "filter_by_type")]
        public int FilterByType
        {
            get { return filterByTypeId; }
            set
            {
                filterByTypeId = value;
            }
        }
        /// <summary>
        /// Sent as 0 or 1 in the same way as base_app.
        /// </summary>
        [DataMember(Name = "trim_user")]
        private int showUserIdOnly;

        [IgnoreDataMember]
        public bool ShowUserIdOnly
        {
            get
            {
                if (showUserIdOnly == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                showUserIdOnly = value ? 1 : 0;
            }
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
