/*
 * Carries a rate limit status reply whose members bind to the snake_case wire names in their
 * DataMember attributes, and turns itself back into JSON, XML or query text by handing itself to
 * the shared Extends helpers.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Account
{
    [DataContract]
    public class RateLimitStatusResponse : IEntity
    {
        [DataMember(Name = "ip_limit")]
        public Int32 IPLimit { get; set; }
        [DataMember(Name = "limit_time_unit")]
        public String TimeLimitUnit { get; set; }
        [DataMember(Name = "remaining_ip_hits")]
        public Int32 RemainingIPHits { get; set; }
        [DataMember(Name = "remaining_user_hits")]
        public Int32 RemainingUserHits { get; set; }
        [DataMember(Name = "reset_time")]
        public DateTime ResetTime { get; set; }
        [DataMember(Name = "reset_time_in_seconds")]
        public Int32 ResetTimeInSeconds { get; set; }
        [DataMember(Name = "user_limit")]
        public Int32 UserLimit { get; set; }

        /// <summary>
        /// Passes its own concrete type as the generic argument, so the helper works against this
        /// class's data contract rather than the IEntity interface.
        /// </summary>
        public string ToJsonString()
        {
            return Extends.ToJsonString<RateLimitStatusResponse>(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString<RateLimitStatusResponse>(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString<RateLimitStatusResponse>(this);
        }
    }
}
