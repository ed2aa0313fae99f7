/*
 * Maps each status operation to one fixed endpoint under the statuses API and returns the client's
 * reply, converted by ToEntity into the matching entity type. Most methods take a request object
 * whose ToQueryString text becomes the parameters, while ShowStatus, ShowBatchStatus and Delete
 * build their parameter text themselves with invariant-culture formatting. Reads go through
 * Client.GetCommand and the repost, destroy, update and upload calls go through
 * Client.PostCommand; the upload call sends a body and content type from ToPostData instead of
 * query text. Each method returns null without contacting the client when its input is null or,
 * for the ID-based calls, not positive or empty.
 */
using System.Linq;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;
using System.Globalization;
using NORRIRA.Equipment.SocialNetwork.Weibo;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Interface {
   /// <summary>
   /// Declares no fields of its own, and no method here depends on another having been called
   /// first, so one instance can serve calls in any order.
   /// </summary>
   public class StatusInterface : WeiboInterface {
        /// <summary>
        /// Every method sends its request through Client, which this class never sets; the
        /// constructor only passes the client on to WeiboInterface.
        /// </summary>
        public StatusInterface(WeiboClient client) : base(client) { }
        
        /// <summary>
        /// 微博信息批量接口
        /// </summary>
        /// <param name="request">批量微博信息请求</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity TimelineByBatch(StatusBatchRequest request) {
            // A null request returns null before any call is made; the same guard is repeated in
            // every request-based method below.
            if (request != null) {
                // The request's ToQueryString output is handed to GetCommand together with the
                // endpoint; this is the only method here that takes a StatusBatchRequest rather
                // than a StatusRequest.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/timeline_batch.json", request.ToQueryString());
                // The value GetCommand returns, held in url, is converted by ToEntity into a
                // StatusCollectionEntity, and that is what the caller receives.
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取最新的公共微博
        /// </summary>
        /// <param name="request">最新微博请求</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity PublicTimeline(StatusRequest request) {
            if (request != null) {
                // The request is not inspected here, so which of its fields take effect depends
                // only on what its ToQueryString emits for this endpoint.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/public_timeline.json", request.ToQueryString());
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取当前登录用户及其所关注用户的最新微博
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity FriendsTimeline(StatusRequest request) {
            if (request != null) {
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/friends_timeline.json", request.ToQueryString());
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取当前登录用户及其所关注用户的最新微博ID
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博ID集合</returns>
        public IdCollectionEntity FriendsTimelineIds(StatusRequest request) {
            if (request != null) {
                // Each ids variant differs from its full timeline only in the endpoint path and in
                // converting the reply to IdCollectionEntity.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/friends_timeline/ids.json", request.ToQueryString());
                return url.ToEntity<IdCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取当前登录用户（显示用户UID）及其所关注用户的最新微博
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity HomeTimeline(StatusRequest request) {
            if (request != null) {
                // Same StatusRequest and same conversion as FriendsTimeline; only the endpoint
                // path differs.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/home_timeline.json", request.ToQueryString());
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取用户发布的微博
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity UserTimeline(StatusRequest request) {
            if (request != null) {
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/user_timeline.json", request.ToQueryString());
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取用户发布的微博ID
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博ID集合</returns>
        public IdCollectionEntity UserTimelineIds(StatusRequest request) {
            if (request != null) {
                // Pairs with UserTimeline: identical request handling, but the reply is converted
                // to IdCollectionEntity.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/user_timeline/ids.json", request.ToQueryString());
                return url.ToEntity<IdCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取微博的转发微博列表
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity RepostTimeline(StatusRequest request) {
            if (request != null) {
                // The request's query text has to identify the status whose reposts are wanted,
                // since no ID is added here.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/repost_timeline.json", request.ToQueryString());
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取微博的转发微博ID
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博ID集合</returns>
        public IdCollectionEntity RepostTimelineIds(StatusRequest request) {
            if (request != null) {
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/repost_timeline/ids.json", request.ToQueryString());
                return url.ToEntity<IdCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取@当前用户的微博列表
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity Mention(StatusRequest request) {
            if (request != null) {
                // Sent to the mentions endpoint with the request's parameters unchanged.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/mentions.json", request.ToQueryString());
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取@当前用户的微博ID
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博ID集合</returns>
        public IdCollectionEntity MentionIds(StatusRequest request) {
            if (request != null) {
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/mentions/ids.json", request.ToQueryString());
                return url.ToEntity<IdCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 获取双向关注用户的最新微博
        /// </summary>
        /// <param name="request">微博信息请求接口</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity BiFollowTimeline(StatusRequest request) {
            if (request != null) {
                // Uses the bilateral_timeline endpoint with the same request type as the other
                // timelines.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/bilateral_timeline.json", request.ToQueryString());
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 根据微博ID获取单条微博内容
        /// </summary>
        /// <param name="statusId">需要查询的微博的ID</param>
        /// <returns>微博信息</returns>
        public StatusEntity ShowStatus(long statusId) {
            // Zero and negative IDs return null without a request, so only positive IDs reach the
            // endpoint.
            if (statusId > 0) {
                // Invariant culture keeps the number's text independent of the thread's current
                // culture; for example 3456 becomes id=3456.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/show.json", string.Format(CultureInfo.InvariantCulture,
                                                                                                        "id={0}", statusId));
                return url.ToEntity<StatusEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 批量获取指定微博的信息
        /// </summary>
        /// <param name="showUserIdOnly">仅返回微博发布者ID</param>
        /// <param name="statusId">需要查询的微博ID集合，逗号隔开，最大20，注意：UID*IP*Form有限制</param>
        /// <returns>微博信息集合</returns>
        public StatusCollectionEntity ShowBatchStatus(bool showUserIdOnly, params long[] statusId) {
            // Only an empty array is turned away here; the number of IDs is passed through without
            // a cap.
            if (statusId.Length > 0) {
                // With showUserIdOnly true and IDs 11 and 22, string.Join gives type=1&ids=11,22;
                // with false the text starts type=0.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/show_batch.json", string.Format(CultureInfo.InvariantCulture,
                                                                "type={0}&ids={1}", showUserIdOnly ? 1 : 0, string.Join(",", statusId)));
                return url.ToEntity<StatusCollectionEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 批量获取微博的评论数和转发数
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns>微博评论与转发对应的数值</returns>
        public CountResponse Count(CountRequest request) {
            if (request != null) {
                // The CountRequest's query text goes to the count endpoint and the reply is
                // converted to CountResponse rather than a status entity.
                var url = Client.GetCommand("https://api.weibo.com/2/statuses/count.json", request.ToQueryString());
                return url.ToEntity<CountResponse>();
            } else
                return null;
        }

        /// <summary>
        /// 转发一条微博
        /// </summary>
        /// <param name="request">微博转发请求参数</param>
        /// <returns>微博实体</returns>
        public StatusEntity Repost(RepostRequest request) {
            if (request != null) {
                // Unlike the reads above, this goes through PostCommand, while the parameters are
                // still the request's query-string text.
                var url = Client.PostCommand("https://api.weibo.com/2/statuses/repost.json", request.ToQueryString());
                return url.ToEntity<StatusEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 删除自己发布的一条微博
        /// </summary>
        /// <param name="statusId">需要删除的微博ID</param>
        /// <returns>被删除的微博实体</returns>
        public StatusEntity Delete(long statusId) {
            // Same positive-ID guard as ShowStatus: zero or negative returns null with no call.
            if (statusId > 0) {
                // The id text is formatted exactly as in ShowStatus but sent with PostCommand to
                // the destroy endpoint.
                var url = Client.PostCommand("https://api.weibo.com/2/statuses/destroy.json",
                                              string.Format(CultureInfo.InvariantCulture, "id={0}", statusId));
                return url.ToEntity<StatusEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 发布一条新微博
        /// </summary>
        /// <param name="request">新文本微博请求参数</param>
        /// <returns>新文本微博</returns>
        public StatusEntity NewStatus(NewStatusRequest request) {
            if (request != null) {
                // Text-only posts send the request's query text through the two-argument
                // PostCommand.
                var url = Client.PostCommand("https://api.weibo.com/2/statuses/update.json", request.ToQueryString());
                return url.ToEntity<StatusEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 上传图片同时发送一条微博
        /// </summary>
        /// <param name="request">新图片微博请求参数</param>
        /// <returns>新图片微博</returns>
        public StatusEntity NewStatusWithImage(NewStatusWithImageRequest request) {
            if (request != null) {
                string contentType;
                // The body and its content type come from one ToPostData call, so the type passed
                // below always belongs to this body.
                var data = request.ToPostData(out contentType);
                // This is the only call here that uses the four-argument PostCommand, passing the
                // body, its content type and true.
                var url = Client.PostCommand("https://api.weibo.com/2/statuses/upload.json", data, contentType, true);
                return url.ToEntity<StatusEntity>();
            } else
                return null;
        }
    }
}
