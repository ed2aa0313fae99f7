namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 语言类型枚举
    /// </summary>
    public enum LanguageType
    {
        /// <summary>
        /// 简体中文
        /// </summary>
        SimplifiedChinese,
        
        /// <summary>
        /// 繁体中文
        /// </summary>
        TraditionalChinese,

        /// <summary>
        /// 英文
        /// </summary>
        English
    }
}
