namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 微博可见性类型
    /// </summary>
    public enum StatusVisibleType
    {
        /// <summary>
        /// 公开
        /// </summary>
        Public = 0,

        /// <summary>
        /// 私密
        /// </summary>
        Private = 1,

        /// <summary>
        /// 不知道是什么鬼，在此不可用
        /// </summary>
        Group = 3,

        /// <summary>
        /// 密友
        /// </summary>
        CloseFriend = 4
    }
}
