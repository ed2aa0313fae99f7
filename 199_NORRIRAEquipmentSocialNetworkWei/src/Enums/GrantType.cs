namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 授权方式枚举
    /// </summary>
    public enum GrantType
    {
        /// <summary>
        /// 授权码方式
        /// </summary>
        AuthorizationCode,

        /// <summary>
        /// 密码授权方式
        /// </summary>
        Password,

        /// <summary>
        /// 一些授权方式下使用的刷新凭证
        /// </summary>
        RefreshToken
    }
}
