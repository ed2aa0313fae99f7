/*
 * Builds a pipe-separated notice of licence features that are close to expiry.
 * CreateExpiryNotification keeps Feature instances that have an expiry and pairs each with its
 * time left relative to local now. It then filters them with the node-locked or floating limit
 * given to the constructor. FormatNotification groups the survivors by group name, falling back to
 * the feature name, and writes one entry per group, followed by a '|'. If nothing qualifies, it
 * returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Common.Interprocess.DataContracts;

namespace NORRIRA.Mediator.Client
{
    internal class LicenseExpiryNotifier
    {
        private readonly TimeSpan floatingLimit;
        private readonly TimeSpan nodelockedLimit;

        internal LicenseExpiryNotifier(TimeSpan nodelockedLimit, TimeSpan floatingLimit)
        {
            this.nodelockedLimit = nodelockedLimit;
            this.floatingLimit = floatingLimit;
        }

        internal string CreateExpiryNotification(IEnumerable<IFeature> features)
        {
            DateTime now = DateTime.Now;
            // Time left is negative for features that have already expired.
            List<Tuple<Feature, TimeSpan>> expiring = features.OfType<Feature>()
                .Where(HasExpiry)
                .Select(f => Tuple.Create(f, f.Expiry.Value - now))
                .Where(t => IsAboutToExpire(t.Item1, t.Item2))
                .ToList();
            if (!expiring.Any())
            {
                return string.Empty;
            }
            return FormatNotification(expiring);
        }

        private bool IsAboutToExpire(Feature feature, TimeSpan timeLeft)
        {
            if (feature.NodeLocked)
            {
                return IsNodeLockedAboutToExpire(timeLeft);
            }
            return IsFloatingAboutToExpire(timeLeft);
        }

        private bool IsNodeLockedAboutToExpire(TimeSpan timeLeft)
        {
            if (!(timeLeft < nodelockedLimit))
            {
                return false;
            }
            // A node-locked feature under the limit is reported only on odd whole-day counts or
            // within its last day. For example, 3 days 5 hours is reported, 2 days 4 hours is not,
            // and 0 days 5 hours is. Negative values always pass.
            return timeLeft.Days % 2 != 0 || timeLeft.Days < 1;
        }

        private bool IsFloatingAboutToExpire(TimeSpan timeLeft)
        {
            // The threshold is one minute below the limit; with a one-hour limit, only under 59
            // minutes qualifies.
            return timeLeft < floatingLimit - new TimeSpan(0, 0, 1, 0);
        }

        private static string FormatNotification(IEnumerable<Tuple<Feature, TimeSpan>> expiring)
        {
            StringBuilder text = new StringBuilder();
            foreach (IGrouping<string, Tuple<Feature, TimeSpan>> group in expiring.GroupBy(GetGroupName))
            {
                // Each group uses the time left of its first matching feature, in input order.
                Tuple<Feature, TimeSpan> first = group.FirstOrDefault();
                if (first != null)
                {
                    text.Append(FormatEntry(group.Key, first.Item2));
                    text.Append('|');
                }
            }
            return text.ToString();
        }

        private static string FormatEntry(string name, TimeSpan timeLeft)
        {
            // This only clamps at a full day or more overdue; minus 30 minutes has Days 0 and is
            // kept as is.
            if (timeLeft.Days < 0)
            {
                timeLeft = default(TimeSpan);
            }
            return string.Format(CultureInfo.InvariantCulture, StringDecoder.DecodeString("", 57866), name, timeLeft.ToString(StringDecoder.DecodeString("", 56839), CultureInfo.InvariantCulture));
        }

        private static bool HasExpiry(Feature feature)
        {
            return feature.Expiry.HasValue;
        }

        private static string GetGroupName(Tuple<Feature, TimeSpan> entry)
        {
            if (!string.IsNullOrEmpty(entry.Item1.GroupName))
            {
                return entry.Item1.GroupName;
            }
            return entry.Item1.Name;
        }
    }
}
