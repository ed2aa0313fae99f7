namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 评论类型枚举
    /// </summary>
    public enum CommentType
    {
        /// <summary>
        /// 没有任何类型
        /// </summary>
        None = 0x00,

        /// <summary>
        /// 当前微博类型
        /// </summary>
        CurrentStatus = 0x01,

        /// <summary>
        /// 当前微博引用的微博类型
        /// </summary>
        OriginalStatus = 0x02,

        /// <summary>
        /// 以上两种任意类型
        /// </summary>
        All = 0x03
    }
}
