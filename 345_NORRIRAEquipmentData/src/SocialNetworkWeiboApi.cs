namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using NORRIRA.Equipment.SocialNetwork.Weibo;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Interface;
    using NORRIRA.Business;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// The Weibo session of a social network test, created in its own application domain (written from
    /// SocialNetworkExecuterSession, its caller; the class stood nowhere): it logs on through 199's OAuth, binds its
    /// requests to the data channel's local address, and posts, shares, comments and reads timelines through 199's
    /// interfaces, reporting the bytes received.
    /// Guess: the application key and secret are not among the settings, so they are empty.
    /// </summary>
    public class SocialNetworkWeiboApi : MarshalByRefObject, IDisposable
    {
        private readonly OAuth auth;
        private readonly WeiboClient client;
        private readonly IPAddress localIpAddress;

        public SocialNetworkWeiboApi(SessionContext<SocialNetworkSettings> sessionContext, LocalIPAddresses localIpAddresses, TimeSpan maxIdleTime, ISocialNetworkExecuterCallback callback)
        {
            this.localIpAddress = localIpAddresses.SafeGetIpV4Address();
            this.auth = new OAuth(string.Empty, string.Empty, null, null, this.BindLocalEndPoint);
            this.auth.DataTransferred += this.OnDataTransferred;
            this.client = new WeiboClient(this.auth);
        }

        /// <summary>Bytes received by a request.</summary>
        public event Action<long> DataReceived;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void SetProxy(IPAddress proxyAddress, IPPort proxyPort)
        {
            this.auth.Proxy = new WebProxy(proxyAddress.ToString(), proxyPort.Port);
        }

        public bool UserLogOn(string userName, string password)
        {
            return this.auth.UserLogOn(userName, password);
        }

        public bool UserLogOff()
        {
            return this.auth.UserLogOff();
        }

        public StatusEntity PostNewStatus(string status, byte[] image)
        {
            var statuses = new StatusInterface(this.client);
            return image == null || image.Length == 0
                ? statuses.NewStatus(new NewStatusRequest { Text = status })
                : statuses.NewStatusWithImage(new NewStatusWithImageRequest { Text = status, ImageBuffer = image });
        }

        public StatusEntity ShareStatus(long statusId, string status)
        {
            return new StatusInterface(this.client).Repost(new RepostRequest { Id = statusId, Status = status });
        }

        public CommentEntity PostNewComment(long statusId, string comment)
        {
            return new CommentInterface(this.client).NewComment(new NewCommentRequest { Id = statusId, Text = comment });
        }

        public IEnumerable<CommentEntity> GetCommentList(long statusId)
        {
            var comments = new CommentInterface(this.client).Show(new CommentRequest { Id = statusId });
            return comments == null ? new CommentEntity[0] : comments.CommentList;
        }

        public IEnumerable<StatusEntity> GetFriendsTimeline()
        {
            var statuses = new StatusInterface(this.client).FriendsTimeline(new StatusRequest());
            return statuses == null ? new StatusEntity[0] : statuses.StatusList;
        }

        public void Dispose()
        {
            this.auth.DataTransferred -= this.OnDataTransferred;
        }

        private void OnDataTransferred(long bytesReceived)
        {
            var handler = this.DataReceived;
            if (handler != null)
            {
                handler(bytesReceived);
            }
        }

        private IPEndPoint BindLocalEndPoint(ServicePoint servicePoint, IPEndPoint remoteEndPoint, int retryCount)
        {
            return this.localIpAddress == null ? null : new IPEndPoint(this.localIpAddress, 0);
        }
    }
}
