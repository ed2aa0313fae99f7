/*
 * Wraps account and user lookup endpoints; each method sends a GET through Client and turns the
 * reply into an entity with ToEntity. GetPrivacy takes no input and passes null as its parameters,
 * while the other methods return null without a call when their request is null.
 */
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Account;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Interface {
    public class UserInterface : WeiboInterface {
        /// <summary>
        /// The client is passed on to WeiboInterface; Client, used by every method below, is not
        /// set in this class.
        /// </summary>
        public UserInterface(WeiboClient client) : base(client) { }

        /// <summary>
        /// 获取当前登录用户的隐私设置
        /// </summary>
        /// <returns>隐私设置</returns>
        public PrivacyResponse GetPrivacy() {
            // Null stands for no parameters, and the call is made every time, since there is no
            // input to check.
            var url = Client.GetCommand("https://api.weibo.com/2/account/get_privacy.json", null);
            return url.ToEntity<PrivacyResponse>();
        }

        /// <summary>
        /// 根据用户ID获取用户信息
        /// </summary>
        /// <param name="request">用户请求参数</param>
        /// <returns>用户实体</returns>
        public UserEntity Show(ShowTimelineRequest request) {
            // Show takes a ShowTimelineRequest; its query text is sent unchanged and the reply is
            // converted to a UserEntity.
            if (request != null) {
                var url = Client.GetCommand("https://api.weibo.com/2/users/show.json", request.ToQueryString());
                return url.ToEntity<UserEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 通过个性化域名获取用户信息
        /// </summary>
        /// <param name="request">用户请求参数</param>
        /// <returns>用户实体</returns>
        public UserEntity ShowByDomain(ShowByDomainRequest request) {
            if (request != null) {
                // Converts to the same UserEntity as Show, so callers can handle both lookups
                // alike.
                var url = Client.GetCommand("https://api.weibo.com/2/users/domain_show.json", request.ToQueryString());
                return url.ToEntity<UserEntity>();
            } else
                return null;
        }

        /// <summary>
        /// 批量获取用户的计数信息
        /// </summary>
        /// <param name="request">用户请求参数</param>
        /// <returns>用户计数集合</returns>
        public CountsResponse Counts(CountsRequest request) {
            if (request != null) {
                // The reply is converted to CountsResponse, a separate type from the statuses
                // CountResponse.
                var url = Client.GetCommand("https://api.weibo.com/2/users/counts.json", request.ToQueryString());
                return url.ToEntity<CountsResponse>();
            } else
                return null;
        }
    }
}
