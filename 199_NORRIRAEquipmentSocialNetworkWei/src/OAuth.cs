/*
 * Wraps a Weibo client session: it holds the app key, secret, access token, callback address and
 * proxy, and sends each network call in this class through Request, which builds an
 * HttpWebRequest, writes an optional form or multipart body and returns the response text.
 * UserLogOn posts credentials to the authorize page and takes the token out of the returned HTML;
 * VerifyAccessToken, UserLogOff and RevokeAuthorize then work with that token, and RevokeAuthorize
 * clears it on success. Error responses that carry a body become a WeiboException holding the
 * server's code, and any text read is reported by size through DataTransferred.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Account;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.OAuth;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.User;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo
{
    public class OAuth
    {
        /// <summary>
        /// Captures the text between "opener.Authorize(" and the first ")" after it; "." does not
        /// match a newline, so the call must sit on one line of the HTML.
        /// </summary>
        private const string AuthorizeJsonPattern = "opener.Authorize\\((?<json>.*?)\\)";

        public OAuth(
            string appKey,
            string appSecret,
            string accessToken = null,
            string callbackWebAddress = null,
            BindIPEndPoint bindIpEndPointCallback = null)
        {
            // An empty handler is subscribed so DataTransferred always has at least one
            // subscriber.
            this.DataTransferred += delegate(long bytesReceived) { };

            this.AppKey = appKey;
            this.AppSecret = appSecret;
            // A null token becomes empty, which Request reads as "no token" and RevokeAuthorize
            // treats as nothing to revoke.
            this.AccessToken = accessToken ?? String.Empty;
            // An empty or null address leaves CallbackUrl null; any other text must be an absolute
            // URI or the Uri constructor throws.
            this.CallbackUrl = string.IsNullOrEmpty(callbackWebAddress) ? null : new Uri(callbackWebAddress);

            this.bindIpEndPointCallback = bindIpEndPointCallback;
        }

        private BindIPEndPoint bindIpEndPointCallback;

        public event Action<long> DataTransferred;

        /// <summary>
        /// Logs on with a user name and password instead of a browser redirect; returns true only
        /// when the response holds a non-empty token, which is then stored here and, if given,
        /// copied into token.
        /// </summary>
        public bool UserLogOn(string userName, string password, AccessTokenResponse token = null)
        {
            bool flag = false;

            try
            {
                // The form body is encoded with the platform default encoding; a null CallbackUrl
                // sends an empty backurl.
                byte[] buffer = Encoding.Default.GetBytes(string.Format(CultureInfo.InvariantCulture,
                    "state=&client_id={1}&ticket=&backurl={0}&isnativeapp=1" +
                    "&scope=all&userId={2}&passwd={3}&action=login&savestate=30" +
                    "&__rnd={3}", Uri.EscapeDataString(this.CallbackUrl != null ? this.CallbackUrl.AbsoluteUri : string.Empty), Uri.EscapeDataString(this.AppKey), Uri.EscapeDataString(userName), Uri.EscapeDataString(password)));

                RequestData data1 = new RequestData(Constant.GetFullApiUrl(Constant.PC_Authorize_URL, true), RequestMethod.Post, buffer);

                // Passing true makes Request set the authorize URL as Referer and follow
                // redirects, and keeps any existing token out of an Authorization header.
                string responseString = this.Request(data1, true);

                // An empty result means the page held no Authorize call, and the method returns
                // false without touching the stored token.
                string json = ExtractAuthorizeJson(responseString);
                if (!string.IsNullOrEmpty(json))
                {
                    AccessTokenResponse response = json.ToEntity<AccessTokenResponse>();

                    if (response != null && !string.IsNullOrEmpty(response.AuthorizedAccessToken))
                    {
                        this.AccessToken = response.AuthorizedAccessToken;
                        this.UserId = response.UserId;

                        // The caller's token object is filled only on success, so it stays
                        // unchanged when the method returns false.
                        if (token != null)
                        {
                            token.ExpireTime = response.ExpireTime;
                            token.AuthorizedAccessToken = response.AuthorizedAccessToken;
                            token.UserId = response.UserId;
                        }

                        flag = true;
                    }
                }
            }
            catch (WeiboException)
            {
                throw;
            }

            return flag;
        }

        /// <summary>
        /// Asks the server for the user's online status and revokes the token only when that status
        /// is Offline; any other status, an empty reply or a WeiboException gives false.
        /// </summary>
        public bool UserLogOff()
        {
            try
            {
                string requestText = this.Request(new RequestData(Constant.GetFullApiUrl(Constant.StatusOnline_URL, false), RequestMethod.Get));
                if (!string.IsNullOrEmpty(requestText))
                {
                    UserEntity entity = requestText.ToEntity<UserEntity>();

                    if (entity.OnlineStatus == OnlineStatus.Offline)
                    {
                        // UserId is reset before revoking, so it stays -1 even if the revoke call
                        // then fails.
                        this.UserId = -1;
                        return this.RevokeAuthorize();
                    }
                }
            }
            catch (WeiboException)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Asks the server which user the current token belongs to and reports TokenValid only when
        /// that matches UserId; an empty reply or a different id gives TokenInvalid.
        /// </summary>
        public TokenResult VerifyAccessToken()
        {
            string requestText;
            UserIdResponse entity;
            try
            {
                requestText = this.Request(new RequestData(Constant.GetFullApiUrl(Constant.GetTokenInfo_URL, false), RequestMethod.Get));

                if (!string.IsNullOrEmpty(requestText))
                {
                    entity = requestText.ToEntity<UserIdResponse>();

                    // UserId is set only by UserLogOn, so a token passed to the constructor is
                    // checked against 0 here.
                    if (this.UserId == entity.UserId)
                    {
                        return TokenResult.TokenValid;
                    }
                }
            }
            catch (WeiboException exception)
            {
                // Four server error codes map to their own results; any other WeiboException code
                // gives Others, while exceptions of other types are not caught.
                switch (exception.Error)
                {
                    case ErrorCode.Code21314:
                        return TokenResult.TokenUsed;

                    case ErrorCode.Code21315:
                        return TokenResult.TokenExpired;

                    case ErrorCode.Code21316:
                        return TokenResult.TokenRevoked;

                    case ErrorCode.Code21317:
                        return TokenResult.TokenRejected;
                }
                return TokenResult.Others;
            }
            return TokenResult.TokenInvalid;
        }

        /// <summary>
        /// Sends the token as a query string to the revoke endpoint and clears it only when the
        /// server reports success; exceptions from Request reach the caller.
        /// </summary>
        public bool RevokeAuthorize()
        {
            if (!string.IsNullOrEmpty(this.AccessToken))
            {
                RevokeAuthorizeRequest request = new RevokeAuthorizeRequest
                {
                    AccessToken = this.AccessToken
                };

                string requestText = this.Request(new RequestData(Constant.GetFullApiUrl(Constant.OAuth2_Revokeoauth2_URL, true), RequestMethod.Get, request.ToQueryString()));

                RevokeAuthorizeResponse entity = requestText.ToEntity<RevokeAuthorizeResponse>();

                if (entity.Result)
                {
                    this.AccessToken = String.Empty;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the browser authorize address from the app key, callback and the given options;
        /// Request also uses it, with default options, as the Referer for log-on posts.
        /// </summary>
        public Uri GetAuthorizeUrl(ResponseType response = ResponseType.Code, string state = null, TerminalType terminal = TerminalType.NativeApplication, bool forceLogOn = false)
        {
            AuthorizeRequest request = new AuthorizeRequest
            {
                AppKey = this.AppKey,
                RedirectUri = this.CallbackUrl,
                ResponseType = response,
                State = state,
                Terminal = terminal,
                ForceLogOn = forceLogOn
            };

            UriBuilder builder = new UriBuilder(Constant.GetFullApiUrl(Constant.PC_Authorize_URL, true))
            {
                Query = request.ToQueryString()
            };

            return builder.Uri;
        }

        public long UserId { get; private set; }

        public string AppKey { get; internal set; }

        public string AppSecret { get; internal set; }

        public string AccessToken { get; internal set; }

        public Uri CallbackUrl { get; set; }

        public WebProxy Proxy { get; set; }

        /// <summary>
        /// Sends one request and returns the response body as text, or an empty string when
        /// requestData is null or no request could be built.
        /// </summary>
        internal string Request(RequestData requestData, bool forUserAuthentication = false)
        {
            string result = string.Empty;

            if (requestData != null)
            {
                // The app key is passed only while no token is held; with a token this argument is
                // null.
                HttpWebRequest request = requestData.CreateHttpWebRequest(string.IsNullOrEmpty(this.AccessToken) ? this.AppKey : null, this.Proxy, this.bindIpEndPointCallback);

                if (request != null)
                {
                    if (forUserAuthentication)
                    {
                        request.Referer = GetAuthorizeUrl().AbsoluteUri;
                        request.AllowAutoRedirect = true;
                        request.KeepAlive = true;
                    }
                    else if (!string.IsNullOrEmpty(this.AccessToken))
                    {
                        // A stored token is sent in the Authorization header on every call except
                        // log-on posts.
                        request.Headers["Authorization"] = string.Format(CultureInfo.InvariantCulture, "Quote {0}", new object[] { this.AccessToken });
                    }
                    switch (requestData.Method)
                    {
                        case RequestMethod.Get:
                            request.Method = "GET";
                            break;

                        case RequestMethod.Post:
                            request.Method = "POST";
                            request.ContentType = "application/x-www-form-urlencoded";

                            // A string body takes precedence; the byte buffer is sent only when
                            // DataString is empty.
                            if (!string.IsNullOrEmpty(requestData.DataString))
                            {
                                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                                {
                                    writer.Write(requestData.DataString);
                                }
                            }
                            else if (requestData.DataBuffer != null && requestData.DataBuffer.Length > 0)
                            {
                                // A file upload with a boundary switches to multipart and lets the
                                // request buffer the stream, so ContentLength is set only for
                                // plain buffers.
                                if (requestData.WithFile && !string.IsNullOrEmpty(requestData.Boundary))
                                {
                                    request.ContentType = string.Format(CultureInfo.InvariantCulture, "multipart/form-data; boundary={0}", new object[] { requestData.Boundary });
                                    request.AllowWriteStreamBuffering = true;
                                }
                                else
                                {
                                    request.ContentLength = requestData.DataBuffer.Length;
                                }

                                using (Stream stream = request.GetRequestStream())
                                {
                                    stream.Write(requestData.DataBuffer, 0, requestData.DataBuffer.Length);
                                }
                            }
                            break;
                    }

                    // Declared outside the try so the finally block can report whatever was read,
                    // even when an exception is thrown.
                    long totalBytesRead = 0L;

                    try
                    {
                        using (WebResponse response = request.GetResponse())
                        {
                            Stream responseStream = response.GetResponseStream();
                            if (responseStream != null)
                            {
                                using (StreamReader reader = new StreamReader(responseStream))
                                {
                                    responseStream = null;
                                    try
                                    {
                                        result = reader.ReadToEnd();
                                        // The count is taken from the decoded text under the
                                        // default encoding, so it can differ from the bytes that
                                        // came over the wire.
                                        totalBytesRead = Encoding.Default.GetByteCount(result);
                                    }
                                    catch (WeiboException)
                                    {
                                        throw;
                                    }
                                }
                            }
                        }
                    }
                    catch (WebException exception)
                    {
                        // A WebException with a response body is turned into a WeiboException
                        // built from the server's error JSON; without a body only the transport
                        // message is kept.
                        if (exception.Response != null)
                        {
                            Stream stream2 = exception.Response.GetResponseStream();
                            if (stream2 != null)
                            {
                                using (StreamReader reader2 = new StreamReader(stream2))
                                {
                                    stream2 = null;
                                    string str2 = reader2.ReadToEnd();
                                    totalBytesRead = Encoding.Default.GetByteCount(str2);

                                    Entity.Error error = JsonHelper.DeserializeToObj<Entity.Error>(str2);
                                    throw new WeiboException(error.Code, error.Message, error.Request);
                                }
                            }

                            throw new WeiboException(exception.Message);
                        }
                        throw new WeiboException(exception.Message);
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        // Runs on success and failure alike; SignalDataTransferred drops a count
                        // of zero, so requests that read nothing raise no event.
                        this.SignalDataTransferred(totalBytesRead);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the argument text of the first opener.Authorize(...) call in the page, or an
        /// empty string for null, empty or non-matching input; for "opener.Authorize({"a":1})" it
        /// returns {"a":1}.
        /// </summary>
        private static string ExtractAuthorizeJson(string htmlContent)
        {
            if (!string.IsNullOrEmpty(htmlContent))
            {
                if (Regex.IsMatch(htmlContent, AuthorizeJsonPattern))
                {
                    Match match = Regex.Match(htmlContent, AuthorizeJsonPattern);

                    if (match.Groups["json"].Success)
                    {
                        return match.Groups["json"].Value;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Raises DataTransferred only for a positive count.
        /// </summary>
        private void SignalDataTransferred(long bytesRead)
        {
            if ((bytesRead > 0L) && (this.DataTransferred != null))
            {
                this.DataTransferred(bytesRead);
            }
        }
    }
}
