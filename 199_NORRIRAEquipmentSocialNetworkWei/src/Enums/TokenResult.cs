namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 令牌结果枚举
    /// </summary>
    public enum TokenResult
    {
        /// <summary>
        /// 令牌合法
        /// </summary>
        TokenValid,

        /// <summary>
        /// 令牌非法
        /// </summary>
        TokenInvalid,

        /// <summary>
        /// 令牌过期
        /// </summary>
        TokenExpired,

        /// <summary>
        /// 号牌已使用
        /// </summary>
        TokenUsed,

        /// <summary>
        /// 令牌被回收
        /// </summary>
        TokenRevoked,

        /// <summary>
        /// 令牌被拒绝
        /// </summary>
        TokenRejected,

        /// <summary>
        /// 其他原因
        /// </summary>
        Others
    }
}
