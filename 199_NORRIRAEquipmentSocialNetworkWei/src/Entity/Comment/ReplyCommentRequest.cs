/*
 * Carries the parameters for replying to a comment: the id, the cid of the comment being answered,
 * the text, and two flags sent as comment_ori and without_mention. Each conversion method passes
 * the object to Extends.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment
{
    [DataContract]
    public class ReplyCommentRequest : IEntity
    {
        [DataMember(Name = "comment_ori")]
        private int commentToOriginalPost;

        /// <summary>
        /// Like comment_ori, this int field is the serialized member while the bool property over
        /// it is ignored, so 0 goes out unless the property was set to true.
        /// </summary>
        [DataMember(Name = "without_mention")]
        private int dontMentionReplierName;

        private long cId;

        private long reCId;

        private string cText;

        [DataMember(Name = "id", IsRequired = true)]
        public long Id
        {
            get { return this.cId; }
            set { this.cId = value; }
        }

        /// <summary>
        /// IsRequired here and on id and comment makes deserialization fail when any of them is
        /// missing.
        /// </summary>
        [DataMember(Name = "cid", IsRequired = true)]
        public long CommentId
        {
            get { return this.reCId; }
            set { this.reCId = value; }
        }

        [DataMember(Name = "comment", IsRequired = true)]
        public string Text
        {
            get { return this.cText; }
            set { this.cText = value; }
        }

        [IgnoreDataMember]
        public bool DoNotMentionReplierName
        {
            // Only 1 reads as true; any other number, such as 2, gives false.
            get { return (this.dontMentionReplierName == 1) ? true : false; }
            set { this.dontMentionReplierName = value ? 1 : 0; }
        }

        [IgnoreDataMember]
        public bool CommentToOriginalPost
        {
            get { return (this.commentToOriginalPost == 1) ? true : false; }
            set { this.commentToOriginalPost = value ? 1 : 0; }
        }

        public string ToJsonString()
        {
            return Extends.ToJsonString<ReplyCommentRequest>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<ReplyCommentRequest>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<ReplyCommentRequest>(this);
        }

    }
}
