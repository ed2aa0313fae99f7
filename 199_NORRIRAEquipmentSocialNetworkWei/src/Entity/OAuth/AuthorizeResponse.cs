/*
 * Carries the authorization code and the state value of an OAuth step, mapped to the "code" and
 * "state" members for DataContract serialization. Each of its three output methods hands the
 * instance to a generic helper in Extends, with AuthorizeResponse as the type argument.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.OAuth
{
    /// <summary>
    /// OAuth授权之换取Token的Response
    /// 获得Code后，可以用Code换取Token
    /// 详见<see href="http://open.weibo.com/wiki/OAuth2/access_token">换取Token</see>
    /// </summary>
    [DataContract]
    public class AuthorizeResponse : IEntity
    {
        /// <summary>
        /// Backs Code; the DataMember attribute is on the property, so this field reaches the data
        /// only through it.
        /// </summary>
        private string cw;
        /// <summary>
        /// Backs State; it stays null when the data has no "state" member.
        /// </summary>
        private string cx;

        /// <summary>
        /// 获取或设置授权Code
        /// </summary>
        [DataMember(Name = "code")]
        public string Code
        {
            get
            {
                return this.cw;
            }

            set
            {
                this.cw = value;
            }
        }

        /// <summary>
        /// 获取或设置状态参数，如果传递该参数，会回传该参数
        /// </summary>
        [DataMember(Name = "state")]
        public string State
        {
            get
            {
                return this.cx;
            }

            set
            {
                this.cx = value;
            }
        }

        #region IEntity 成员

        /// <summary>
        /// Json序列化<see cref="AuthorizeResponse"/>
        /// </summary>
        /// <returns><see cref="AuthorizeResponse"/>的Json表现形式</returns>
        public string ToJsonString()
        {
            // Passes this instance with its own type as the generic argument; the JSON text comes
            // entirely from that helper.
            return Extends.ToJsonString<AuthorizeResponse>(this);
        }

        /// <summary>
        /// Xml序列化<see cref="AuthorizeResponse"/>
        /// </summary>
        /// <returns><see cref="AuthorizeResponse"/>的Xml表现形式</returns>
        public string ToXmlString()
        {
            // Same pattern as ToJsonString, using the XML helper.
            return Extends.ToXmlString<AuthorizeResponse>(this);
        }

        /// <summary>
        /// QueryString序列化<see cref="AuthorizeResponse"/>
        /// </summary>
        /// <returns><see cref="AuthorizeResponse"/>的QueryString表现形式</returns>
        public string ToQueryString()
        {
            // Same pattern again, using the query string helper.
            return Extends.ToQueryString<AuthorizeResponse>(this);
        }

        #endregion
    }
}
