/*
 * Holds one status post as read from a service payload, with each property tied by its DataMember
 * name to a wire key, such as LikeCount to "attitudes_count". Location, Author and RepostStatus
 * hold nested entities, and RepostStatus is itself a StatusEntity, so a repost carries its source
 * post one level down. The three To...String methods pass this instance to the shared Extends
 * helpers, which the request and response types also use.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
    using Entity.Geo;
    using Entity.User;
    using System;
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

    /// <summary>
    /// With DataContract, the data contract serializer writes only members marked DataMember;
    /// Serializable also allows field-based serialization of the private fields below.
    /// </summary>
    [Serializable, DataContract]
    public class StatusEntity : IEntity
    {
        /// <summary>
        /// Kept as the raw string from the payload; this class parses no date.
        /// </summary>
        private string createdDate;
        private long id;
        /// <summary>
        /// Read from its own key, not derived from id, so this class does not keep the two in step.
        /// </summary>
        private string idString;
        private long mid;
        private string text;
        private string source;
        private bool favorite;
        private bool truncated;
        private string imageLinkThumbnail;
        private string imageLinkMedium;
        private string imageLinkOriginal;
        private int repostCount;
        private int commentCount;
        private int likeCount;
        private LocationEntity location;
        private UserEntity author;
        /// <summary>
        /// Null when the payload has no repost; otherwise a nested status whose own RepostStatus
        /// may be set in turn.
        /// </summary>
        private StatusEntity repostStatus;
        private StatusVisibleTypeEntity visibility;

        [DataMember(Name = "created_at")]
        public string CreatedDate
        {
            get { return createdDate; }
            set { createdDate = value; }
        }

        [DataMember(Name = "id")]
        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember(Name = "idstr")]
        public string IdString
        {
            get { return idString; }
            set { idString = value; }
        }

        [DataMember(Name = "mid")]
        public long MId
        {
            get { return mid; }
            set { mid = value; }
        }

        [DataMember(Name = "text")]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        [DataMember(Name = "source")]
        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        /// <summary>
        /// The wire key is "favorited" while the property is IsMyFavorite; renaming the property
        /// leaves the key alone, and only changing Name changes it.
        /// </summary>
        [DataMember(Name = "favorited")]
        public bool IsMyFavorite
        {
            get { return favorite; }
            set { favorite = value; }
        }

        [DataMember(Name = "truncated")]
        public bool Truncated
        {
            get { return truncated; }
            set { truncated = value; }
        }

        [DataMember(Name = "thumbnail_pic")]
        public string ImageLinkThumbnail
        {
            get { return imageLinkThumbnail; }
            set { imageLinkThumbnail = value; }
        }

        /// <summary>
        /// The three image links are independent strings, and any of them may be null when its key
        /// is absent.
        /// </summary>
        [DataMember(Name = "bmiddle_pic")]
        public string ImageLinkMedium
        {
            get { return imageLinkMedium; }
            set { imageLinkMedium = value; }
        }

        [DataMember(Name = "original_pic")]
        public string ImageLinkOriginal
        {
            get { return imageLinkOriginal; }
            set { imageLinkOriginal = value; }
        }

        [DataMember(Name = "reposts_count")]
        public int RepostCount
        {
            get { return repostCount; }
            set { repostCount = value; }
        }

        [DataMember(Name = "comments_count")]
        public int CommentCount
        {
            get { return commentCount; }
            set { commentCount = value; }
        }

        /// <summary>
        /// The property name and the key differ here, so look up the key through this attribute
        /// rather than by the property name.
        /// </summary>
        [DataMember(Name = "attitudes_count")]
        public int LikeCount
        {
            get { return likeCount; }
            set { likeCount = value; }
        }

        [DataMember(Name = "geo")]
        public LocationEntity Location
        {
            get { return location; }
            set { location = value; }
        }

        [DataMember(Name = "user")]
        public UserEntity Author
        {
            get { return author; }
            set { author = value; }
        }

        [DataMember(Name = "retweeted_status")]
        public StatusEntity RepostStatus
        {
            get { return repostStatus; }
            set { repostStatus = value; }
        }

        [DataMember(Name = "visible")]
        public StatusVisibleTypeEntity Visibility
        {
            get { return visibility; }
            set { visibility = value; }
        }

        /// <summary>
        /// Each entity shown here delegates in the same way, so formatting rules are shared with
        /// the request types.
        /// </summary>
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
