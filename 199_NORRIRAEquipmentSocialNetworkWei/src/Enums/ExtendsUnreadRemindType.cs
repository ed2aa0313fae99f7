/*
 * Maps seventeen UnreadRemindType values to short key strings, such as "dm" or "mention_cmt", and
 * back. A static constructor fills the dictionary once. StringValue is a key lookup, while GetEnum
 * checks ContainsValue and then scans for the first pair with that value, so each string can be
 * compared up to twice per call.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System.Collections.Generic;
    using System.Linq;

    public static class ExtendsUnreadRemindType
    {
        private static readonly Dictionary<UnreadRemindType, string> EnumValueInString;

        public static UnreadRemindType GetEnum(string value)
        {
            // Unknown or missing keys fall back to Follower, which is also the result for
            // "follower", so the two cases cannot be told apart afterwards.
            if (string.IsNullOrEmpty(value) || !EnumValueInString.ContainsValue(value))
            {
                return UnreadRemindType.Follower;
            }
            return EnumValueInString.FirstOrDefault(x => x.Value == value).Key;
        }

        public static string StringValue(this UnreadRemindType value)
        {
            string str;
            if (!EnumValueInString.TryGetValue(value, out str) || (str == null))
            {
                return string.Empty;
            }
            return str;
        }

        static ExtendsUnreadRemindType()
        {
            Dictionary<UnreadRemindType, string> dictionary1 = new Dictionary<UnreadRemindType, string>();
            // The strings must stay distinct, because if two members shared one string, GetEnum
            // would return whichever pair the dictionary enumerates first. Similar keys such as
            // "cmt" and "cmt_comment" are separate entries, because matching compares the whole
            // string.
            dictionary1.Add(UnreadRemindType.Follower, "follower");
            Dictionary<UnreadRemindType, string> dictionary = dictionary1;
            dictionary.Add(UnreadRemindType.CloseFriendsMentionInStatus, "cmt_mention_status");
            dictionary.Add(UnreadRemindType.CloseFriendsInvite, "cmt_invite");
            dictionary.Add(UnreadRemindType.MentionInStatus, "mention_status");
            dictionary.Add(UnreadRemindType.MentionInComment, "mention_cmt");
            dictionary.Add(UnreadRemindType.GroupMessage, "group_message");
            dictionary.Add(UnreadRemindType.CloseFriendsComment, "cmt_comment");
            dictionary.Add(UnreadRemindType.Notice, "notice");
            dictionary.Add(UnreadRemindType.Invite, "invite");
            dictionary.Add(UnreadRemindType.Badge, "badge");
            dictionary.Add(UnreadRemindType.Photo, "photo");
            dictionary.Add(UnreadRemindType.CloseFriendsFeeds, "cmt_status");
            dictionary.Add(UnreadRemindType.CloseFriendsMentionInComment, "cmt_mention_cmt");
            dictionary.Add(UnreadRemindType.CloseFriendsCommonComment, "cmt_common_cmt");
            dictionary.Add(UnreadRemindType.CloseFriendsLike, "cmt_like");
            dictionary.Add(UnreadRemindType.Comment, "cmt");
            dictionary.Add(UnreadRemindType.PrivateMessage, "dm");
            EnumValueInString = dictionary;
        }
    }
}
