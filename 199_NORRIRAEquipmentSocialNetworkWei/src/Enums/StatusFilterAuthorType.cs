namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 指定拉取微博的用户类型
    /// </summary>
    public enum StatusFilterAuthorType
    {
        /// <summary>
        /// 不过滤
        /// </summary>
        NoFilter,

        /// <summary>
        /// 我关注的人
        /// </summary>
        Follower,

        /// <summary>
        /// 陌生人
        /// </summary>
        Anonymous
    }
}
