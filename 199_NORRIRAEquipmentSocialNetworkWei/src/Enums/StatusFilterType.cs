namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 微博过滤类型
    /// </summary>
    public enum StatusFilterType
    {
        /// <summary>
        /// 不过滤
        /// </summary>
        NoFilter,

        /// <summary>
        /// 原创
        /// </summary>
        Original,

        /// <summary>
        /// 原创图片
        /// </summary>
        Image,

        /// <summary>
        /// 原创视频
        /// </summary>
        Video,

        /// <summary>
        /// 原创音乐
        /// </summary>
        Music
    }
}
