namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 请求方式枚举
    /// </summary>
    internal enum RequestMethod
    {
        /// <summary>
        /// GET方式
        /// </summary>
        Get,

        /// <summary>
        /// POST方式
        /// </summary>
        Post
    }
}
