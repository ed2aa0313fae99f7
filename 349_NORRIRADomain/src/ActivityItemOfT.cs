using System.Collections.Generic;

namespace NORRIRA.Domain.ServiceControl
{
    /// <summary>
    /// An activity manager item for the activity type <typeparamref name="TActivity"/>.
    /// </summary>
    public class ActivityItem<TActivity> : ActivityItem
    {
        public ActivityItem(string name, string description,
            IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories,
            IEnumerable<ActivityItemLabel> labels)
            : base(name, description, typeof(TActivity), filters, categories, labels)
        {
        }
    }
}
