using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceControl
{
    /// <summary>
    /// A filter of the activity manager: activities, categories and labels are shown for the filters they carry.
    /// </summary>
    public class ActivityFilter : ActivityManagerItem
    {
        public ActivityFilter(string name, Identity identity)
            : base(new Label(name), identity)
        {
        }
    }

    public partial class FilteredItem
    {
        protected FilteredItem(string name, IEnumerable<ActivityFilter> filters)
            : this(new Label(name), filters)
        {
        }

        protected FilteredItem(Label label, IEnumerable<ActivityFilter> filters)
            : base(label, Identity.NewIdentity())
        {
            this.filters = new List<ActivityFilter>(filters);
        }
    }

    /// <summary>
    /// A label under which an activity is offered, with the filters for which it applies.
    /// </summary>
    public class ActivityItemLabel : FilteredItem
    {
        public ActivityItemLabel(Label label, IEnumerable<ActivityFilter> filters)
            : base(label, filters)
        {
        }
    }
}
