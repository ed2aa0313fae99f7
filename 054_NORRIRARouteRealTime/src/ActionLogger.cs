using System.IO;
using NORRIRA.Domain.Notification;
using NORRIRA.Route.Storage;

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// Written (it stood nowhere; the real-time route sets its store, flushes and closes it): the route's action log,
    /// records of a cause and its data (063's ActionLoggerData) in the route's action part. Its records come from
    /// the <see cref="FeatureHandler"/>, which is handed the current features that the program publishes.
    /// </summary>
    internal class ActionLogger : BaseActionLogger
    {
        private readonly object syncRoot = new object();
        private readonly FeatureHandler featureHandler;
        private INotificationToken token;
        private Stream stream;

        internal ActionLogger(INotificationBroker notificationBroker)
        {
            featureHandler = new FeatureHandler(Write);
            if (notificationBroker != null)
            {
                token = notificationBroker.Subscribe<CurrentFeatureNotification>(featureHandler.OnCurrentFeatureNotification, keepSubscriberReferenceAlive: true);
            }
        }

        internal void SetStore(IRouteStore store)
        {
            lock (syncRoot)
            {
                stream = store.GetStream(PartDescriptors.ActionPartDescriptor);
            }
        }

        internal void Write(int cause, byte[] data)
        {
            lock (syncRoot)
            {
                if (stream != null && stream.CanWrite)
                {
                    ActionLoggerData.Write(stream, cause, data);
                }
            }
        }

        internal void Flush()
        {
            lock (syncRoot)
            {
                if (stream != null && stream.CanWrite)
                {
                    stream.Flush();
                }
            }
        }

        internal void Close()
        {
            lock (syncRoot)
            {
                if (token != null)
                {
                    token.Unsubscribe();
                    token = null;
                }

                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
        }
    }
}
