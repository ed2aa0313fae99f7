/*
 * Describes a single comment: its identifiers, text, source, the status it refers to, its author
 * and, when it answers another comment, that comment too. DataMember names map each property onto
 * its wire member, and the three conversion methods pass the object to the Extends helpers.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment
{
    [Serializable]
    [DataContract]
    public class CommentEntity : IEntity
    {
        /// <summary>
        /// Creation time is kept as the raw created_at string; nothing here parses it into a date,
        /// so callers must parse it themselves.
        /// </summary>
        private string createdDate;
        /// <summary>
        /// Numeric ids are held as long; when the member is missing they keep the default 0.
        /// </summary>
        private long id;
        private string idString;
        private long mId;
        private string text;
        private string source;
        private StatusEntity status;
        private UserEntity user;
        private CommentEntity replied;
        
        [DataMember(Name = "created_at")]
        public string CreatedDate
        {
            get { return this.createdDate; }
            set { this.createdDate = value; }
        }

        [DataMember(Name = "id")]
        public long Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [DataMember(Name = "idstr")]
        public string IdString
        {
            get { return this.idString; }
            set { this.idString = value; }
        }

        [DataMember(Name = "mid")]
        public long MId
        {
            get { return this.mId; }
            set { this.mId = value; }
        }

        [DataMember(Name = "text")]
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        [DataMember(Name = "source")]
        public string Source
        {
            get { return this.source; }
            set { this.source = value; }
        }

        /// <summary>
        /// Holds the StatusEntity read from status, serialized with that type's own contract.
        /// </summary>
        [DataMember(Name = "status")]
        public StatusEntity Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        /// <summary>
        /// Exposed as Author although the wire member is named user, so code must use this property
        /// name while the data uses the other.
        /// </summary>
        [DataMember(Name = "user")]
        public UserEntity Author
        {
            get { return this.user; }
            set { this.user = value; }
        }

        /// <summary>
        /// Replied has the same type as its owner, so comments can nest; it stays null when
        /// reply_comment is absent, and a nested comment is serialized by the same rules as the
        /// outer one.
        /// </summary>
        [DataMember(Name = "reply_comment")]
        public CommentEntity Replied
        {
            get { return this.replied; }
            set { this.replied = value; }
        }

        public string ToJsonString()
        {
            return Extends.ToJsonString<CommentEntity>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<CommentEntity>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<CommentEntity>(this);
        }
    }
}
