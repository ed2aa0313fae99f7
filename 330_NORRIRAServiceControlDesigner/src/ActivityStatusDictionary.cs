/*
 * Keeps one shared map from qualified activity name to ActivityStatus, reachable only through
 * Instance because the constructor is private. Each update method looks up the entry for a name
 * and sets one value on it. The first time a name is seen, it creates and adds a new entry
 * instead. Later updates for the same name therefore reach the same object and any designer
 * attached to it.
 */
namespace NORRIRA.ServiceControl.Designer
{
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;

    internal sealed class ActivityStatusDictionary : Dictionary<string, ActivityStatus>
    {
        private ActivityStatusDictionary()
        {
        }

        public static ActivityStatusDictionary Instance
        {
            get
            {
                return m_instance;
            }
        }

        public void UpdateServiceStatus(string qualifiedName, ServiceStatus serviceStatus)
        {
            ActivityStatus status;
            // Updating an existing entry goes through its property setter, which repaints the
            // entry's designer if one is attached.
            if (TryGetValue(qualifiedName, out status))
            {
                status.ServiceStatus = serviceStatus;
                return;
            }

            // A newly created entry has no designer yet, so setting its status here causes no
            // repaint.
            status = new ActivityStatus(qualifiedName);
            status.ServiceStatus = serviceStatus;
            Add(qualifiedName, status);
        }

        public void UpdateStatus(string qualifiedName, ActivityExecutionStatus activityStatus)
        {
            ActivityStatus status;
            if(TryGetValue(qualifiedName, out status))
            {
                status.ActivityExecutionStatus = activityStatus;
                return;
            }

            status = new ActivityStatus(qualifiedName);
            status.ActivityExecutionStatus = activityStatus;
            Add(qualifiedName, status);
        }

        public void UpdateProgress(string qualifiedName, ProgressReport progress)
        {
        }   

        /// <summary>
        /// Created once, when the type is first used, and shared by every caller of Instance.
        /// </summary>
        private static readonly ActivityStatusDictionary m_instance = new ActivityStatusDictionary();
    }
}
