/*
 * Carries the parameters for posting a new comment: the target id, the comment text and a
 * comment_ori flag, converted to JSON, XML or a query string through Extends.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment
{
    [DataContract]
    public class NewCommentRequest : IEntity
    {
        /// <summary>
        /// The flag is serialized straight from this private int, so it always goes out, as 0
        /// unless CommentToOriginalPost was set to true.
        /// </summary>
        [DataMember(Name = "comment_ori")]
        private int commentToOriginalPost;

        private long cId;

        private string cText;

        /// <summary>
        /// IsRequired makes deserialization fail when this member is missing from the data.
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        public long Id
        {
            get { return this.cId; }
            set { this.cId = value; }
        }

        [DataMember(Name = "comment", IsRequired = true)]
        public string Text
        {
            get { return this.cText; }
            set { this.cText = value; }
        }

        [IgnoreDataMember]
        public bool CommentToOriginalPost
        {
            // Only the value 1 reads as true.
            get { return (this.commentToOriginalPost == 1) ? true : false; }
            set { this.commentToOriginalPost = value ? 1 : 0; }
        }

        public string ToJsonString()
        {
            return Extends.ToJsonString<NewCommentRequest>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<NewCommentRequest>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<NewCommentRequest>(this);
        }
    }
}
