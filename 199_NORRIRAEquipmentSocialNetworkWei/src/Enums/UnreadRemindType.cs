namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 微博未读提醒类型
    /// </summary>
    public enum UnreadRemindType
    {
        /// <summary>
        /// 新粉丝数
        /// </summary>
        Follower,

        /// <summary>
        /// 新评论数
        /// </summary>
        Comment,

        /// <summary>
        /// 新私信数
        /// </summary>
        PrivateMessage,

        /// <summary>
        /// 新提及微博数
        /// </summary>
        MentionInStatus,

        /// <summary>
        /// 新提及评论数
        /// </summary>
        MentionInComment,

        /// <summary>
        /// 新群消息
        /// </summary>
        GroupMessage,

        /// <summary>
        /// 新通知数
        /// </summary>
        Notice,

        /// <summary>
        /// 新邀请数
        /// </summary>
        Invite,

        /// <summary>
        /// 新勋章数
        /// </summary>
        Badge,

        /// <summary>
        /// 相册时光机的相片赞或者评论的数
        /// </summary>
        Photo,

        /// <summary>
        /// 密友微博数
        /// </summary>
        CloseFriendsFeeds,

        /// <summary>
        /// 密友微博里提到我的数目
        /// </summary>
        CloseFriendsMentionInStatus,

        /// <summary>
        /// 密友微博评论里提到我的数目
        /// </summary>
        CloseFriendsMentionInComment,

        /// <summary>
        /// 密友微博评论数
        /// </summary>
        CloseFriendsComment,

        /// <summary>
        /// 密友微博赞数
        /// </summary>
        CloseFriendsLike,

        /// <summary>
        /// 密友共同关注的人的评论数目
        /// </summary>
        CloseFriendsCommonComment,

        /// <summary>
        /// 密友共同关注的人邀请数
        /// </summary>
        CloseFriendsInvite
    }
}
