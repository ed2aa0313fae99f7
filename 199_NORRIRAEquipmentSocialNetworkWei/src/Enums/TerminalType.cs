namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 应用接入类型枚举
    /// </summary>
    public enum TerminalType
    {
        /// <summary>
        /// 网页应用
        /// </summary>
        WebApplication,

        /// <summary>
        /// 手机应用
        /// </summary>
        MobileApplication,

        /// <summary>
        /// WAP应用
        /// </summary>
        Wap,

        /// <summary>
        /// 桌面软件
        /// </summary>
        NativeApplication,

        /// <summary>
        /// 微博客户端
        /// </summary>
        WeiboApp
    }
}
