/*
 * Holds one immutable HTTP request description and turns it into a configured HttpWebRequest. The
 * constructors are the only code that sets the properties, so every instance is fixed once built.
 * CreateHttpWebRequest first calls CreateUriBuilder to build the final address, then creates the
 * request and applies the user agent, Expect100Continue, IP binding and proxy settings.
 */
using System;
using System.Net;

using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;

namespace NORRIRA.Equipment.SocialNetwork.Weibo
{
	/// <summary>
	/// 请求数据内部结构
	/// </summary>
	internal sealed class RequestData
	{
		#region 属性

		/// <summary>
		/// 地址
		/// </summary>
		private Uri _targetUrl;
		/// <summary>
		/// 地址
		/// </summary>
		internal Uri TargetUrl
		{
			get { return this._targetUrl; }
			private set { this._targetUrl = value; }
		}

		/// <summary>
		/// Http请求方式
		/// </summary>
		private RequestMethod _method;
		/// <summary>
		/// Http请求类型
		/// </summary>
		internal RequestMethod Method
		{
			get { return this._method; }
			private set { this._method = value; }
		}

		/// <summary>
		/// 多部分提交数据标签
		/// </summary>
		private string _boundary;
		/// <summary>
		/// 多部分提交数据标签
		/// </summary>
		internal string Boundary
		{
			get { return this._boundary; }
			private set { this._boundary = value; }
		}

		/// <summary>
		/// 多部分提交数据是否包括文件
		/// </summary>
		private bool _withFile;
		/// <summary>
		/// 多部分提交数据是否包括文件
		/// </summary>
		internal bool WithFile
		{
			get { return this._withFile; }
			private set { this._withFile = value; }
		}

		/// <summary>
		/// Http请求时URL中带的数据
		/// </summary>
		private string _dataString;
		/// <summary>
		/// Http请求时URL中带的数据
		/// </summary>
		internal string DataString
		{
			get { return this._dataString; }
			private set { this._dataString = value; }
		}

		/// <summary>
		/// Http请求时在请求流中带的数据（参数列表或文件）
		/// </summary>
		private byte[] _dataBuffer;
		/// <summary>
		/// Http请求时在请求流中带的数据（参数列表或文件）
		/// </summary>
		internal byte[] DataBuffer
		{
			get { return this._dataBuffer; }
			private set { this._dataBuffer = value; }
		}

		#endregion


		#region 构造方法

		/// <summary>
		/// 构造一个Get请求数据
		/// </summary>
		public RequestData(Uri targetUrl, RequestMethod method = RequestMethod.Get)
			: this(targetUrl, method, (string)null)
		{
		}

		/// <summary>
		/// 构造一个字符串请求数据
		/// </summary>
		public RequestData(Uri targetUrl, RequestMethod method = RequestMethod.Get, string requestData = null)
		{
			// The string constructor clears the buffer and boundary and sets WithFile to false, so
			// CreateUriBuilder may put the string into the query.
			this.TargetUrl = targetUrl;
			this.Method = method;
			this.DataString = requestData;
			this.DataBuffer = null;
			this.Boundary = null;
			this.WithFile = false;
		}

		/// <summary>
		/// 构造一个二进制包请求数据
		/// </summary>
		public RequestData(Uri targetUrl, RequestMethod method = RequestMethod.Get, byte[] postData = null, string boundaryValue = null, bool withFile = false)
		{
			// DataString is set to null here, so CreateUriBuilder adds no parameters from this
			// instance; the payload is held only in DataBuffer, with Boundary and WithFile
			// describing it.
			this.TargetUrl = targetUrl;
			this.Method = method;
			this.DataString = null;
			this.DataBuffer = postData;
			this.Boundary = boundaryValue;
			this.WithFile = withFile;
		}

		#endregion


		#region 数据处理

		/// <summary>
		/// 创建一个UriBuilder
		/// </summary>
		internal UriBuilder CreateUriBuilder(string appKey)
		{
			UriBuilder uriBuilder = new UriBuilder(this.TargetUrl);

			// Parameters go into the query only for Get, or for Post without a file; an empty or
			// null DataString leaves the target URL's own query unchanged.
			if (!string.IsNullOrEmpty(this.DataString) && (this.Method == RequestMethod.Get || (!this.WithFile && this.Method == RequestMethod.Post)))
			{
				uriBuilder.Query = this.DataString;
			}

			if (!string.IsNullOrEmpty(appKey))
			{
				// With an empty query, the appkey becomes the whole query, for example "appkey=k".
				if (uriBuilder.Query.Length == 0)
				{
					uriBuilder.Query = "appkey=" + appKey;
				}
				else
				{
					// The Query getter returns a leading '?' and the setter adds one back, so
					// trimming avoids "??". For example, DataString "a=1" and appKey "k" give the
					// query "a=1&appkey=k".
					uriBuilder.Query = uriBuilder.Query.TrimStart('?') + "&appkey=" + appKey;
				}
			}

			return uriBuilder;
		}

		/// <summary>
		/// 创建一个跟与RequestData的Http请求对象
		/// </summary>
		internal HttpWebRequest CreateHttpWebRequest(string appKey, WebProxy webProxy, BindIPEndPoint bindIpEndPointCallback)
		{
			UriBuilder uriBuilder = this.CreateUriBuilder(appKey);

			// The cast yields null for non-HTTP schemes; in that case none of the settings below
			// are applied and null is returned.
			HttpWebRequest request = WebRequest.Create(uriBuilder.Uri) as HttpWebRequest;

			if (request != null)
			{
				// 设置user-agent
				request.UserAgent = "csharpsdk v4.0 (Tencent Open Platform)";

				// 不启用Expect 100 Continue
				request.ServicePoint.Expect100Continue = false;

				// 禁用代理服务器
				request.Proxy = null;

				//绑定IP
				if (bindIpEndPointCallback != null)
				{
					// The delegate is set on the ServicePoint for this URI, so other requests that
					// share that ServicePoint also use it.
					var srvPoint = ServicePointManager.FindServicePoint(uriBuilder.Uri);
					srvPoint.BindIPEndPointDelegate = bindIpEndPointCallback;
				}

				// Without a webProxy, the Proxy = null set above stays in place and no proxy is
				// used.
				if (webProxy != null)
				{
					// as Windows Authentication, not Socket Authentication
					if (webProxy.Credentials != null)
					{
						// 默认登录身份验证
						request.UseDefaultCredentials = true;
					}
					// 配置代理访问
					request.Proxy = webProxy;
				}
			}

			return request;
		}

		#endregion
	}
}
