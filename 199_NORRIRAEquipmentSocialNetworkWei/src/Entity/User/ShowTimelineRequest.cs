/*
 * Carries the user id and screen name for a timeline request and turns itself into JSON, XML or a
 * query string by passing itself to the shared Extends helpers.
 */
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity;
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User
{
      [DataContract]
      public class ShowTimelineRequest : IEntity
      {
            private long userId;
            private string displayName;

            /// <summary>
            /// EmitDefaultValue = false lets a data contract serializer leave out uid while it is 0
            /// and screen_name while it is null, so a request that sets only one of them carries
            /// just that field.
            /// </summary>
            [DataMember(Name = "uid", EmitDefaultValue = false)]
            public long UserId { get => userId; set => userId = value; }
            [DataMember(Name = "screen_name", EmitDefaultValue = false)]
            public string DisplayName { get => displayName; set => displayName = value; }
            public string ToJsonString()
            {
                  return Extends.ToJsonString(this);
            }
            public string ToXmlString()
            {
                  return Extends.ToXmlString(this);
            }
            public string ToQueryString()
            {
                  return Extends.ToQueryString(this);
            }
      }
}
