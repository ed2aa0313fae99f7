/*
 * Models a user profile that is read from or written to JSON, XML or a query string through the
 * shared Extends helpers, and DataMember gives each field its wire name. Most values sit in plain
 * backing fields behind matching properties. Gender, online status and language are stored in
 * their raw wire form and are exposed only through typed properties that convert on every read and
 * write. The constructor seeds gender and language so that a newly built object has defined values
 * before anything is assigned.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status;
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User
{
      [Serializable]
      [DataContract]
      public class UserEntity : IEntity
      {
            /// <summary>
            /// Gender travels as its raw string under "gender". The Gender property below is
            /// ignored by the serializer and converts to and from this field, so this field is what
            /// is actually written and read.
            /// </summary>
            [DataMember(Name = "gender")]
            private string genderType;
            /// <summary>
            /// Kept as an int because the wire carries a number; the OnlineStatus property casts it
            /// each time it is read.
            /// </summary>
            [DataMember(Name = "online_status")]
            private int onlineStatus;
            /// <summary>
            /// Raw language string under "lang", wrapped by the Language property in the same way
            /// that Gender wraps genderType.
            /// </summary>
            [DataMember(Name = "lang")]
            private string languageType;
            private string userId;
            private string userIdString;
            private string displayName;
            private string friendlyName;
            private int province;
            private int city;
            private string location;
            private string aboutMe;
            private string blogLink;
            private string profileImageLink;
            private string profileLink;
            private string personalWebDomain;
            private string weiboId;
            private int followersCount;
            private int friendCount;
            private int statuseCount;
            private long favoriteCount;
            private string createdDate;
            private bool following;
            private bool allowAllPrivateMessage;
            private bool shareMyLocation;
            private bool verified;
            private string verifiedType;
            private string remark;
            private StatusEntity status;
            private bool allowAllComment;
            private string avatarLarge;
            private string verifiedReason;
            private bool followMe;
            private int biFollowersCount;

            /// <summary>
            /// The id is held as a string, next to a separate string copy under idstr, so both wire
            /// fields are read and written independently and nothing keeps them equal.
            /// </summary>
            [DataMember(Name = "id")]
            public string UserId { get => userId; set => userId = value; }
            [DataMember(Name = "idstr")]
            public string UserIdString { get => userIdString; set => userIdString = value; }
            [DataMember(Name = "screen_name")]
            public string DisplayName { get => displayName; set => displayName = value; }
            [DataMember(Name = "name")]
            public string FriendlyName { get => friendlyName; set => friendlyName = value; }
            [DataMember(Name = "province")]
            public int Province { get => province; set => province = value; }
            [DataMember(Name = "city")]
            public int City { get => city; set => city = value; }
            [DataMember(Name = "location")]
            public string Location { get => location; set => location = value; }
            [DataMember(Name = "description")]
            public string AboutMe { get => aboutMe; set => aboutMe = value; }
            [DataMember(Name = "url")]
            public string BlogLink { get => blogLink; set => blogLink = value; }
            [DataMember(Name = "profile_image_url")]
            public string ProfileImageLink { get => profileImageLink; set => profileImageLink = value; }
            [DataMember(Name = "profile_url")]
            public string ProfileLink { get => profileLink; set => profileLink = value; }
            [DataMember(Name = "domain")]
            public string PersonalWebDomain { get => personalWebDomain; set => personalWebDomain = value; }
            [DataMember(Name = "weihao")]
            public string WeiboId { get => weiboId; set => weiboId = value; }
            /// <summary>
            /// Each read parses the stored string through ExtendsGenderType.GetEnum, and each write
            /// stores the enum's StringValue(), so the typed value is never cached.
            /// IgnoreDataMember keeps this property off the wire.
            /// </summary>
            [IgnoreDataMember()]
            public GenderType Gender { get => ExtendsGenderType.GetEnum(genderType); set => genderType = value.StringValue(); }
            [DataMember(Name = "followers_count")]
            public int FollowersCount { get => followersCount; set => followersCount = value; }
            [DataMember(Name = "friends_count")]
            public int FriendCount { get => friendCount; set => friendCount = value; }
            [DataMember(Name = "statuses_count")]
            public int StatuseCount { get => statuseCount; set => statuseCount = value; }
            [DataMember(Name = "favourites_count")]
            public long FavoriteCount { get => favoriteCount; set => favoriteCount = value; }
            /// <summary>
            /// The creation time stays the string the service sent; it is not parsed into a date
            /// here.
            /// </summary>
            [DataMember(Name = "created_at")]
            public string CreatedDate { get => createdDate; set => createdDate = value; }
            [DataMember(Name = "following")]
            public bool Following { get => following; set => following = value; }
            [DataMember(Name = "allow_all_act_msg")]
            public bool AllowAllPrivateMessage { get => allowAllPrivateMessage; set => allowAllPrivateMessage = value; }
            [DataMember(Name = "geo_enabled")]
            public bool ShareMyLocation { get => shareMyLocation; set => shareMyLocation = value; }
            [DataMember(Name = "verified")]
            public bool Verified { get => verified; set => verified = value; }
            [DataMember(Name = "verified_type")]
            public string VerifiedType { get => verifiedType; set => verifiedType = value; }
            [DataMember(Name = "remark")]
            public string Remark { get => remark; set => remark = value; }
            /// <summary>
            /// Nested status object under "status"; it stays null when nothing assigns it.
            /// </summary>
            [DataMember(Name = "status")]
            public StatusEntity Status { get => status; set => status = value; }
            [DataMember(Name = "allow_all_comment")]
            public bool AllowAllComment { get => allowAllComment; set => allowAllComment = value; }
            [DataMember(Name = "avatar_large")]
            public string AvatarLarge { get => avatarLarge; set => avatarLarge = value; }
            [DataMember(Name = "verified_reason")]
            public string VerifiedReason { get => verifiedReason; set => verifiedReason = value; }
            [DataMember(Name = "follow_me")]
            public bool FollowMe { get => followMe; set => followMe = value; }
            /// <summary>
            /// A plain enum cast with no range check: onlineStatus 7 reads back as (OnlineStatus)7
            /// even if no member has that value, and setting a member stores its underlying number.
            /// </summary>
            [IgnoreDataMember()]
            public OnlineStatus OnlineStatus { get => (OnlineStatus) onlineStatus; set => onlineStatus = (int) value; }
            [DataMember(Name = "bi_followers_count")]
            public int BiFollowersCount { get => biFollowersCount; set => biFollowersCount = value; }
            /// <summary>
            /// Converts through ExtendsLanguageType on every access, the same way Gender does.
            /// </summary>
            [IgnoreDataMember()]
            public LanguageType Language { get => ExtendsLanguageType.GetEnum(languageType); set => languageType = value.StringValue(); }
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
            /// <summary>
            /// Gives gender Unknown and language SimplifiedChinese as their stored strings. A data
            /// contract serializer creates objects without running constructors, so a deserialized
            /// user that lacks "gender" or "lang" keeps a null string instead of these defaults.
            /// </summary>
            public UserEntity()
            {
                  genderType = GenderType.Unknown.StringValue();
                  languageType = LanguageType.SimplifiedChinese.StringValue();
            }
      }
}
