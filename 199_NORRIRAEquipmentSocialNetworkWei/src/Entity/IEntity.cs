namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity
{
    /// <summary>
    /// 定义定义Entity变换字符串行为接口
    /// </summary>
    public interface IEntity
    {
        /// <summary>
        /// 转换为 Json 字符串
        /// </summary>
        /// <returns>Json字符串</returns>
        string ToJsonString();

        /// <summary>
        /// 转换为 Xml 字符串
        /// </summary>
        /// <returns>Xml字符串</returns>
        string ToXmlString();

        /// <summary>
        /// 转换为 QueryString 字符串
        /// </summary>
        /// <returns>QueryString字符串</returns>
        string ToQueryString();
    }
}
