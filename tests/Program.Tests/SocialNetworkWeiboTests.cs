using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NORRIRA.Equipment.SocialNetwork.Weibo;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The Weibo client against a local peer on 127.0.0.1 that the Constant settings point at.
    /// </summary>
    public class SocialNetworkWeiboTests
    {
        private sealed class Peer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly Thread thread;
            public readonly List<string> Seen = new List<string>();

            public Peer(Func<HttpListenerRequest, string, Tuple<int, string>> answer)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                string root = "http://127.0.0.1:" + port + "/";
                listener.Prefixes.Add(root);
                listener.Start();
                Constant.ApiUrl = root + "2";
                Constant.OAuthUrl = root + "oauth2";
                thread = new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = listener.GetContext();
                            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                            lock (Seen)
                            {
                                Seen.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + context.Request.Headers["Authorization"] + " " + body);
                            }
                            Tuple<int, string> reply = answer(context.Request, body);
                            byte[] bytes = Encoding.UTF8.GetBytes(reply.Item2);
                            context.Response.StatusCode = reply.Item1;
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                    catch (InvalidOperationException) { }
                }) { IsBackground = true };
                thread.Start();
            }

            public void Dispose()
            {
                listener.Close();
                Constant.ApiUrl = null;
                Constant.OAuthUrl = null;
            }
        }

        private static string Field(string form, string name)
        {
            string pair = form.Split('&').First(p => p.StartsWith(name + "=", StringComparison.Ordinal));
            return Uri.UnescapeDataString(pair.Substring(name.Length + 1).Replace('+', ' '));
        }

        [Fact]
        public void LogOnThenPostAStatusSendsTheTextWithTheTokenAndReadsTheNewStatus()
        {
            using (var peer = new Peer((request, body) =>
                request.Url.AbsolutePath == "/oauth2/authorize"
                    ? Tuple.Create(200, "<script>opener.Authorize({\"access_token\":\"tok42\",\"uid\":42,\"expires_in\":3600})</script>")
                    : Tuple.Create(200, "{\"id\":7,\"text\":\"" + Field(body, "status") + "\",\"comments_count\":0}")))
            {
                var oauth = new OAuth("appkey", "secret");
                Assert.True(oauth.UserLogOn("alice", "pw"));
                Assert.Equal(42, oauth.UserId);

                StatusEntity status = new WeiboClient(oauth).Api.Status.NewStatus(new NewStatusRequest { Text = "hello weibo" });

                Assert.Equal(7, status.Id);
                Assert.Equal("hello weibo", status.Text);
                Assert.Contains(peer.Seen, s => s.StartsWith("POST /oauth2/authorize ", StringComparison.Ordinal) && s.Contains("userId=alice"));
                Assert.Contains(peer.Seen, s => s.StartsWith("POST /2/statuses/update.json Quote tok42 ", StringComparison.Ordinal) && s.Contains("status=hello+weibo"));
            }
        }

        [Fact]
        public void CommentOnAStatusThenReadItsComments()
        {
            using (var peer = new Peer((request, body) =>
                request.Url.AbsolutePath == "/2/comments/create.json"
                    ? Tuple.Create(200, "{\"id\":9,\"text\":\"" + Field(body, "comment") + "\"}")
                    : Tuple.Create(200, "{\"comments\":[{\"id\":9,\"text\":\"nice\"},{\"id\":8,\"text\":\"first\"}],\"total_number\":2}")))
            {
                var client = new WeiboClient(new OAuth("appkey", "secret", "tok"));

                CommentEntity created = client.Api.Comment.NewComment(new NewCommentRequest { Id = 7, Text = "nice" });
                CommentCollectionEntity list = client.Api.Comment.Show(new CommentRequest { Id = 7 });

                Assert.Equal(9, created.Id);
                Assert.Equal("nice", created.Text);
                Assert.Equal(new long[] { 9, 8 }, list.CommentList.Select(c => c.Id).ToArray());
                Assert.Contains(peer.Seen, s => s.StartsWith("GET /2/comments/show.json", StringComparison.Ordinal));
            }
        }

        [Fact]
        public void AnErrorReplyBecomesAWeiboExceptionAndAnExpiredTokenIsReportedSo()
        {
            using (new Peer((request, body) =>
                Tuple.Create(400, "{\"error_code\":\"21315\",\"error\":\"expired_token\",\"request\":\"/2/account/get_uid.json\"}")))
            {
                var oauth = new OAuth("appkey", "secret", "old");

                Assert.Equal(TokenResult.TokenExpired, oauth.VerifyAccessToken());

                var error = Assert.Throws<WeiboException>(() => new WeiboClient(oauth).Api.Status.Delete(7));
                Assert.Equal(ErrorCode.Code21315, error.Error);
                Assert.Equal("/2/account/get_uid.json", error.Request);
            }
        }

        [Fact]
        public void CountRequestIdsComeBackAsTheIdsSet()
        {
            var request = new CountRequest { Ids = new List<string> { "11", "22" } };

            Assert.Equal(new[] { "11", "22" }, request.Ids);
        }
    }
}
