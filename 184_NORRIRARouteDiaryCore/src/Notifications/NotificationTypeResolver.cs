/*
 * Turns a generic Notification, such as one read back from storage, into the concrete notification
 * class for its kind by parsing its serialized parameters. It then restores the original
 * timestamp.
 */
using System.Collections.Generic;
using System;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public static class NotificationTypeResolver
    {
        /// <summary>
        /// Maps each notification kind to a factory that parses the serialized parameter string;
        /// filled once in the static constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<NotificationType, Func<Notification, Notification>> Resolver;

        public static Notification Resolve(Notification notification)
        {
            // A kind with no registered factory makes the dictionary indexer throw
            // KeyNotFoundException.
            var resolved = Resolver[notification.NotificationType]
                .Invoke(notification);
            // Needed because every Parse builds its object with the current time; copying restores
            // the time at which the original notification was recorded.
            resolved.Timestamp = notification.Timestamp;
            return resolved;
        }

        static NotificationTypeResolver()
        {
            var resolver = new Dictionary<NotificationType, Func<Notification, Notification>>();
            resolver.Add(NotificationType.ProviderActivated, n => ProviderActivated.Parse(n.SerializedValue));
            resolver.Add(NotificationType.ProviderDeactivated, n => ProviderDeactivated.Parse(n.SerializedValue));
            resolver.Add(NotificationType.ProviderAttached, n => ProviderAttached.Parse(n.SerializedValue));
            resolver.Add(NotificationType.ProviderDetached, n => ProviderDetached.Parse(n.SerializedValue));
            resolver.Add(NotificationType.RouteStarted, n => RouteStarted.Parse(n.SerializedValue));
            resolver.Add(NotificationType.RouteStopped, n => RouteStopped.Parse(n.SerializedValue));
            resolver.Add(NotificationType.ScriptStarted, n => ScriptStarted.Parse(n.SerializedValue));
            resolver.Add(NotificationType.ScriptStopped, n => ScriptStopped.Parse(n.SerializedValue));
            resolver.Add(NotificationType.ProbeConnected, n => ProbeConnected.Parse(n.SerializedValue));
            resolver.Add(NotificationType.ProbeDisconnected, n => ProbeDisconnected.Parse(n.SerializedValue));
            Resolver = resolver;
        }
    }
}
