/*
 * Holds a RootActivityBase and, on each GetActivities call, builds a new list from what
 * ActivityHelper.GetActivities yields for the root's Activities collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    internal class ActivityInstanceService
    {
        private readonly RootActivityBase root;

        public ActivityInstanceService(RootActivityBase root)
        {
            this.root = root;
        }

        public List<Activity> GetActivities()
        {
            return ActivityHelper.GetActivities(root.Activities).ToList();
        }
    }
}
