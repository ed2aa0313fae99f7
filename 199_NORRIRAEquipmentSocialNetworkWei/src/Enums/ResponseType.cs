namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 请求类型枚举
    /// </summary>
    public enum ResponseType
    {
        /// <summary>
        /// 授权Code
        /// </summary>
        Code,

        /// <summary>
        /// AccessToken
        /// </summary>
        AccessToken
    }
}
