/*
 * A list of comments that serializes as the list itself, handing JSON, XML and query-string output
 * to the shared Extends helpers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment
{
    /// <summary>
    /// Treated by the serializer as a bare sequence of CommentEntity items, with no wrapper member.
    /// </summary>
    [CollectionDataContract]
    public class CommentBatchResponse : List<CommentEntity>, IEntity
    {
        public string ToJsonString()
        {
            return Extends.ToJsonString<CommentBatchResponse>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<CommentBatchResponse>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<CommentBatchResponse>(this);
        }
    }
}
