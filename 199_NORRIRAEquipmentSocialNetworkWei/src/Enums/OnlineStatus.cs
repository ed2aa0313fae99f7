namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 在线状态枚举 - 用户在线状态，0：不可见、1：在线
    /// </summary>
    public enum OnlineStatus
    {
        /// <summary>
        /// 不在线
        /// </summary>
        Offline = 0,

        /// <summary>
        /// 在线
        /// </summary>
        Online = 1
    }
}
