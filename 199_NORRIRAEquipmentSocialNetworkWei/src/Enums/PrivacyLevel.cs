namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 隐私保护级别枚举
    /// </summary>
    public enum PrivacyLevel
    {
        /// <summary>
        /// 所有人
        /// </summary>
        Everyone,

        /// <summary>
        /// 我关注的人
        /// </summary>
        Friends,

        /// <summary>
        /// 指定信任人
        /// </summary>
        TrustedUsers
    }
}
