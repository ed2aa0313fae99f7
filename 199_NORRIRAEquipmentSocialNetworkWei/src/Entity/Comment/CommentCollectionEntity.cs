/*
 * Holds one page of comments read from a response whose members are named comments,
 * previous_cursor, next_cursor and total_number, mapped onto the properties by their DataMember
 * names. The cursors stay strings exactly as given, and each conversion method passes this object
 * to the matching Extends helper.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment
{
    [DataContract]
    public class CommentCollectionEntity : IEntity
    {
        private IEnumerable<CommentEntity> commentList;
        private string previousCursor;
        private string nextCursor;
        /// <summary>
        /// Total count as reported under total_number; being an int, it stays 0 when that member is
        /// absent.
        /// </summary>
        private int totalCount;

        /// <summary>
        /// Declared as IEnumerable, so a caller that needs indexing or a count must copy it first;
        /// it stays null until set or read.
        /// </summary>
        [DataMember(Name = "comments")]
        public IEnumerable<CommentEntity> CommentList
        {
            get { return this.commentList; }
            set { this.commentList = value; }
        }

        [DataMember(Name = "previous_cursor")]
        public string PreviousCursor
        {
            get { return this.previousCursor; }
            set { this.previousCursor = value; }
        }

        [DataMember(Name = "next_cursor")]
        public string NextCursor
        {
            get { return this.nextCursor; }
            set { this.nextCursor = value; }
        }

        [DataMember(Name = "total_number")]
        public int TotalCount
        {
            get { return this.totalCount; }
            set { this.totalCount = value; }
        }

        public string ToJsonString()
        {
            return Extends.ToJsonString<CommentCollectionEntity>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<CommentCollectionEntity>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<CommentCollectionEntity>(this);
        }
    }
}
