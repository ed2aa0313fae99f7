using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.Route;
using NORRIRA.Notification.ServiceModel;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Notification: the notifications that parts publish to, and receive from, the broker that the
    // DomainResolver hands out.
    [Collection("DomainResolver")]
    public class NotificationTests
    {
        [Fact]
        public void RouteWriterNotificationPublishedIsReceivedBySubscriber()
        {
            using (var resolver = new DomainResolver())
            {
                var broker = resolver.NotificationBroker;
                var received = new List<RouteWriterNotification>();
                broker.Subscribe<RouteWriterNotification>(received.Add);
                var route = Identity.NewIdentity();

                new RouteWriterNotification(route, RecordingState.Started).PublishTo(broker);

                var notification = Assert.Single(received);
                Assert.Equal(route, notification.RouteIdentity);
                Assert.Equal(RecordingState.Started, notification.State);
            }
        }

        [Fact]
        public void ProviderAttachedFromTheServiceModelReadsAsAttachedToItsSubscribers()
        {
            // 319 publishes ProviderAttached; 167 and 251 switch on Attached.
            using (var resolver = new DomainResolver())
            {
                var causes = new List<ServiceProviderNotification.Action>();
                resolver.NotificationBroker.Subscribe<ServiceProviderNotification>(n => causes.Add(n.Cause));

                resolver.NotificationBroker.Publish(new ServiceProviderNotification(ServiceProviderNotification.Action.ProviderAttached,
                    new ServiceProviderDescriptorEventArgs(Identity.NewIdentity(), new ServiceProviderDescriptor())));

                Assert.Equal(ServiceProviderNotification.Action.Attached, Assert.Single(causes));
            }
        }
    }
}
