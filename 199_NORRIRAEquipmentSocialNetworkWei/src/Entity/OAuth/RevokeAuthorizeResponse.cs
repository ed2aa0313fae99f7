/*
 * Carries the boolean outcome of a revoke call, mapped to the "result" member. Like the other
 * entities, its three output methods delegate to generic helpers in Extends with this class as the
 * type argument.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.OAuth
{
    /// <summary>
    /// OAuth授权之取消授权的Response
    /// 详见<see href="http://open.weibo.com/wiki/Oauth2/revokeoauth2">取消授权</see>
    /// </summary>
    [DataContract]
    public class RevokeAuthorizeResponse : IEntity
    {
        /// <summary>
        /// 是否取消授权的结果
        /// </summary>
        private bool db;

        /// <summary>
        /// 获取是否取消授权的结果
        /// </summary>
        [DataMember(Name = "result")]
        public bool Result
        {
            get
            {
                // A reply without "result" leaves this at false, the bool default, so a missing
                // member reads the same as a false result.
                return this.db;
            }

            set
            {
                this.db = value;
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="RevokeAuthorizeResponse"/>
        /// </summary>
        /// <returns><see cref="RevokeAuthorizeResponse"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // The JSON text comes from the Extends helper, typed as RevokeAuthorizeResponse.
            return Extends.ToJsonString<RevokeAuthorizeResponse>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="RevokeAuthorizeResponse"/>
        /// </summary>
        /// <returns><see cref="RevokeAuthorizeResponse"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // XML text from the matching Extends helper.
            return Extends.ToXmlString<RevokeAuthorizeResponse>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="RevokeAuthorizeResponse"/>
        /// </summary>
        /// <returns><see cref="RevokeAuthorizeResponse"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Query string text from the matching Extends helper.
            return Extends.ToQueryString<RevokeAuthorizeResponse>(this);
        }

        #endregion
    }
}
