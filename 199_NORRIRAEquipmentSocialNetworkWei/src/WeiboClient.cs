using System;
using System.Globalization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;

namespace NORRIRA.Equipment.SocialNetwork.Weibo
{
    /// <summary>
    /// 微博客户端类
    /// <para>提供调用微博接口基础方法 - GetCommand 和 PostCommand ，
    /// 借助对象 Api 的属性可以扩展对微博接口实现。</para>
    /// </summary>
    public class WeiboClient
    {
        /// <summary>
        /// OAuth 认证对象
        /// </summary>
        private OAuth _oauth;

        /// <summary>
        /// 微博接口实现对象
        /// </summary>
        private EntityInterfaces _api;

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Equipment.SocialNetwork.Weibo.WeiboClient"/> class.
        /// </summary>
        /// <param name="auth">OAuth对象</param>
        public WeiboClient(OAuth auth)
        {
            this.OAuth = auth;
            this.Api = new EntityInterfaces(this);
        }

        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandParameter">The command parameter.</param>
        /// <returns></returns>
        public string GetCommand(string command, string commandParameter = null)
        {
            return this.Request(command, RequestMethod.Get, commandParameter);
        }

        /// <summary>
        /// Posts the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandData">The command data.</param>
        /// <returns></returns>
        public string PostCommand(string command, string commandData = null)
        {
            return this.Request(command, RequestMethod.Post, commandData);
        }

        /// <summary>
        /// Posts the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandData">The command data.</param>
        /// <param name="boundaryValue">The boundary value.</param>
        /// <param name="withFile">if set to <c>true</c> [with file].</param>
        /// <returns></returns>
        public string PostCommand(string command, byte[] commandData = null, string boundaryValue = null, bool withFile = false)
        {
            return this.Request(command, RequestMethod.Post, commandData, boundaryValue, withFile);
        }

        /// <summary>
        /// OAuth
        /// </summary>
        public OAuth OAuth
        {
            get
            {
                return this._oauth;
            }

            private set
            {
                this._oauth = value;
            }
        }

        /// <summary>
        /// API
        /// </summary>
        public EntityInterfaces Api
        {
            get
            {
                return this._api;
            }

            private set
            {
                this._api = value;
            }
        }

        /// <summary>
        /// 发出请求指令
        /// </summary>
        /// <param name="command">请求指令</param>
        /// <param name="method">请求方式</param>
        /// <param name="commandData">请求数据</param>
        /// <returns>请求结果</returns>
        private string Request(string command, RequestMethod method, string commandData = null)
        {
            Uri url;
            if (command.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                command.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                url = Constant.GetFullApiUrl(command, false);
            }
            else
            {
                url = Constant.GetFullApiUrl(string.Format(CultureInfo.InvariantCulture, "{0}", command), false);
            }

            return this.OAuth.Request(new RequestData(url, method, commandData), false);
        }

        /// <summary>
        /// 发出请求指令 - 带二进制数据请求方法
        /// </summary>
        /// <param name="command">请求指令</param>
        /// <param name="method">请求方式</param>
        /// <param name="commandData">请求数据</param>
        /// <param name="boundaryValue">分隔边界值</param>
        /// <param name="withFile">是否带有文件，目前只支持Update、UpdateWithPhoto、UploadUrlText接口</param>
        /// <returns></returns>
        private string Request(string command, RequestMethod method, byte[] commandData = null, string boundaryValue = null, bool withFile = false)
        {
            Uri url;
            if (command.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                command.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                url = Constant.GetFullApiUrl(command, false);
            }
            else
            {
                url = Constant.GetFullApiUrl(string.Format(CultureInfo.InvariantCulture, "{0}", command), false);
            }

            return this.OAuth.Request(new RequestData(url, method, commandData, boundaryValue, withFile), false);
        }
    }
}
