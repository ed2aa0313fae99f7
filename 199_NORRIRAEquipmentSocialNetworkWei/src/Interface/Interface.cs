/*
 * Wraps the comment endpoints of the Weibo API in typed calls on a shared client. Each method
 * checks its input, then builds a query string, either from the request object's ToQueryString or
 * by formatting comment IDs. It hands the endpoint path and that string to the client: reads go
 * through GetCommand and changes through PostCommand. The returned value is converted with
 * ToEntity into a comment, a comment collection or a batch response. Input that fails the check
 * returns null and no call is made, so callers cannot tell it apart from an empty result by type
 * alone.
 */
using System.Linq;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Interface
{
    /// <summary>
    /// 微博接口抽象
    /// </summary>
    public abstract class WeiboInterface
    {
        /// <summary>
        /// 参数化构造函数
        /// </summary>
        protected WeiboInterface(WeiboClient client)
        {
            // The client is set once here, and the private setter leaves subclasses read-only
            // access, so every call a subclass makes goes through the instance passed in at
            // construction.
            Client = client;
        }

        /// <summary>
        /// 微博客户端
        /// </summary>
        protected WeiboClient Client { get; private set; }
    }
    #region 评论接口

    /// <summary>
    /// 评论接口
    /// </summary>
    public class CommentInterface : WeiboInterface
    {
        #region 评论接口定义
        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="client">微博客户端</param>
        public CommentInterface(WeiboClient client)
            : base(client)
        {
        }

        /// <summary>
        /// 获取某条微博或评论的评论列表
        /// </summary>
        /// <param name="request">评论接口请求</param>
        /// <returns></returns>
        public Entity.Comment.CommentCollectionEntity Show(Entity.Comment.CommentRequest request)
        {
            string command = null;
            // A null request returns null before the client is touched, so the null command never
            // reaches ToEntity.
            if (request != null)
            {
                command = Client.GetCommand("/comments/show", request.ToQueryString());
            }
            else
            {
                return null;
            }

            // The client's reply becomes a comment collection; false is passed here as in every
            // ToEntity call in this class.
            return command.ToEntity<Entity.Comment.CommentCollectionEntity>(false);
        }

        /// <summary>
        /// 获取当前用户发出的评论列表
        /// </summary>
        /// <param name="request">评论接口请求</param>
        /// <returns></returns>
        public Entity.Comment.CommentCollectionEntity ByMe(Entity.Comment.CommentRequest request)
        {
            // ByMe, ToMe, Timeline and Mention share this shape and differ only in the endpoint
            // path; a null request returns null with no request made.
            if (request != null)
            {
                var command = Client.GetCommand("/comments/by_me", request.ToQueryString());
                return command.ToEntity<Entity.Comment.CommentCollectionEntity>(false);
            }

            return null;
        }

        /// <summary>
        /// 获取当前用户收到的评论列表
        /// </summary>
        /// <param name="request">评论接口请求</param>
        /// <returns></returns>
        public Entity.Comment.CommentCollectionEntity ToMe(Entity.Comment.CommentRequest request)
        {
            if (request != null)
            {
                var command = Client.GetCommand("/comments/to_me", request.ToQueryString());
                return command.ToEntity<Entity.Comment.CommentCollectionEntity>(false);
            }

            return null;
        }

        /// <summary>
        /// 获取当前登录用户所关注用户的最新评论
        /// </summary>
        /// <param name="request">评论列表请求</param>
        /// <returns></returns>
        public Entity.Comment.CommentCollectionEntity Timeline(Entity.Comment.CommentRequest request)
        {
            if (request != null)
            {
                var command = Client.GetCommand("/comments/timeline", request.ToQueryString());
                return command.ToEntity<Entity.Comment.CommentCollectionEntity>(false);
            }

            return null;
        }

        /// <summary>
        /// 获取最新的提到当前登录用户的评论
        /// </summary>
        /// <param name="request">评论接口请求</param>
        /// <returns></returns>
        public Entity.Comment.CommentCollectionEntity Mention(Entity.Comment.CommentRequest request)
        {
            if (request != null)
            {
                var command = Client.GetCommand("/comments/mentions", request.ToQueryString());
                return command.ToEntity<Entity.Comment.CommentCollectionEntity>(false);
            }

            return null;
        }

        /// <summary>
        /// 根据评论ID批量获取评论信息
        /// </summary>
        /// <param name="commentId">评论ID</param>
        /// <returns></returns>
        public Entity.Comment.CommentBatchResponse ShowBatch(params long[] commentId)
        {
            // An empty array returns null without calling the endpoint; calling ShowBatch with no
            // arguments lands here.
            if (commentId.Length <= 0)
                return null;

            // The IDs are joined with commas into one cids parameter, so ShowBatch(12, 34, 56)
            // sends "cids=12,34,56" to the read endpoint.
            var command = Client.GetCommand("/comments/show_batch", string.Format(System.Globalization.CultureInfo.InvariantCulture, "cids={0}", string.Join(",", commentId)));
            return command.ToEntity<Entity.Comment.CommentBatchResponse>(false);
        }

        /// <summary>
        /// 删除评论
        /// </summary>
        /// <param name="commentId">评论ID</param>
        /// <returns></returns>
        public Entity.Comment.CommentEntity Delete(long commentId)
        {
            // Only positive IDs are sent; zero or a negative ID returns null with no request.
            if (commentId > 0)
            {
                // The delete goes through PostCommand as a single cid parameter, so Delete(42)
                // posts "cid=42"; the invariant culture keeps the number free of culture-specific
                // formatting.
                var command = Client.PostCommand("/comments/destroy", string.Format(System.Globalization.CultureInfo.InvariantCulture, "cid={0}", commentId));
                return command.ToEntity<Entity.Comment.CommentEntity>(false);
            }

            return null;
        }

        /// <summary>
        /// 根据评论ID批量删除评论
        /// </summary>
        /// <param name="commentId">评论ID</param>
        /// <returns></returns>
        public Entity.Comment.CommentBatchResponse DeleteBatch(params long[] commentId)
        {
            // Same empty check as ShowBatch, but here the IDs are posted to the batch delete
            // endpoint, so DeleteBatch(7, 8) posts "cids=7,8".
            if (commentId.Length > 0)
            {
                var command = Client.PostCommand("/comments/destroy_batch", string.Format(System.Globalization.CultureInfo.InvariantCulture, "cids={0}", string.Join(",", commentId)));
                return command.ToEntity<Entity.Comment.CommentBatchResponse>(false);
            }

            return null;
        }

        /// <summary>
        /// 发表评论
        /// </summary>
        /// <param name="request">评论发布请求</param>
        /// <returns></returns>
        public Entity.Comment.CommentEntity NewComment(Entity.Comment.NewCommentRequest request)
        {
            if (request == null)
                return null;

            // The request's own ToQueryString supplies every parameter, so what gets posted
            // depends entirely on that class.
            var command = Client.PostCommand("/comments/create", request.ToQueryString());
            return command.ToEntity<Entity.Comment.CommentEntity>(false);
        }

        /// <summary>
        /// 回复评论
        /// </summary>
        /// <param name="request">评论回复请求</param>
        /// <returns></returns>
        public Entity.Comment.CommentEntity ReplyComment(Entity.Comment.ReplyCommentRequest request)
        {
            if (request != null)
            {
                // Replies use the same post-and-convert step as NewComment, only with the reply
                // path and a ReplyCommentRequest.
                var command = Client.PostCommand("/comments/reply", request.ToQueryString());
                return command.ToEntity<Entity.Comment.CommentEntity>(false);
            }

            return null;
        }
        #endregion
    }
    #endregion
}
