using System;
using System.Net;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;

namespace NORRIRA.Equipment.SocialNetwork.Weibo
{
    /// <summary>
    /// 微博接口异常，在捕获WeiboException异常后，可以借助属性Error来获取相关异常，
    /// 属性ErrorMessage对异常进行详细的描述。
    /// <para>一般错误码(ErrorCode)划分范围：</para>
    /// <para>1XXXX残留的错误码或者系统错误信息，并保持和PHP及Python SDK保持一致。</para>
    /// <para>2XXXX统一整理类别的错误码。</para>
    /// <para>3XXXX开放平台服务接口相关，一般为文档不清晰导致的错误。</para>
    /// <para>4XXXX应用本身信息，包括审核异常等。</para>
    /// <para>5XXXX网络系统错误。</para>
    /// <para>当前最新的可在此查看 http://open.weibo.com/wiki/Error_code 。</para>
    /// </summary>
    [Serializable]
    public class WeiboException : WebException
    {
        #region Private fields
        /// <summary>
        /// 请求地址
        /// </summary>
        private string _request;

        /// <summary>
        /// 错误码
        /// </summary>
        private ErrorCode _error;

        /// <summary>
        /// 错误码表示
        /// </summary>
        private string _errorStatus;
        #endregion

        /// <summary>
        /// 微博接口异常类
        /// </summary>
        public WeiboException()
            : base()
        {
            this.Error = ErrorCode.Code0;
        }

        /// <summary>
        /// 微博接口异常类
        /// </summary>
        /// <param name="message">异常信息</param>
        public WeiboException(string message)
            : base(message)
        {
            this.Error = ErrorCode.Code0; 
        }

        /// <summary>
        /// The Weibo Exception.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="inner">The inner exception.</param>
        public WeiboException(string message, Exception inner)
            : base(message, inner)
        {
            this.Error = ErrorCode.Code0; 
        }

        /// <summary>
        /// 微博接口异常类
        /// </summary>
        /// <param name="message">异常信息</param>
        /// <param name="inner">源异常信息</param>
        public WeiboException(string message, WebException inner)
            : base(message, inner)
        {
            this.Error = ErrorCode.Code0; 
        }

        /// <summary>
        /// Error reported by the web service: its code, message and the request that failed.
        /// </summary>
        public WeiboException(ErrorCode error, string message, string request)
            : base(message)
        {
            this.Error = error;
            this.Request = request;
        }

        /// <summary>
        /// 获取请求地址
        /// </summary>
        public string Request
        {
            get
            {
                return this._request;
            }

            private set
            {
                this._request = value;
            }
        }

        /// <summary>
        /// 获取错误码
        /// </summary>
        public ErrorCode Error
        {
            get
            {
                return this._error;
            }

            private set
            {
                this._error = value;
            }
        }

        /// <summary>
        /// 错误码表示
        /// </summary>
        public string ErrorStatus
        {
            get
            {
                return this._errorStatus;
            }
            private set
            {
                this._errorStatus = value;
            }
        }

        /// <summary>
        /// 获取错误描述
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return ExtendsErrorCode.ShortDescription(this.Error);
            }
        }

        /// <summary>
        /// Retrieves the exception data
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
