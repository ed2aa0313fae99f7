/*
 * Notification carrying an origin value and a feature sequence, both fixed at construction through
 * private setters; publishing hands it to the broker.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.License;

namespace NORRIRA.Domain.Notification
{
    public sealed class CurrentFeatureNotification : Notification
    {
        private Origin originateFrom;
        private IEnumerable<IFeature> features;

        public CurrentFeatureNotification(Origin originateFrom, IEnumerable<IFeature> features)
        {
            OriginateFrom = originateFrom;
            // A null sequence becomes an empty list, so readers of Features never see null.
            Features = features ?? new List<IFeature>();
        }

        public enum Origin
        {
            /// <summary>
            /// None is the enum's default value, so an uninitialized Origin reads as None.
            /// </summary>
            None = 0,
            H = 1,
            G = 2
        }

        public Origin OriginateFrom
        {
            get { return originateFrom; }
            private set { originateFrom = value; }
        }

        public IEnumerable<IFeature> Features
        {
            get { return features; }
            private set { features = value; }
        }

        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException(@"notificationBroker");
            }

            // The check above means a null broker raises ArgumentNullException rather than
            // NullReferenceException here.
            notificationBroker.Publish(this);
        }
    }
}
