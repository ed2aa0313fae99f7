/*
 * Holds the execution status, service status and progress report for one workflow activity, keyed
 * by its qualified name. Any change to one of the three asks the attached designer to repaint so
 * the drawn state can follow. When no designer is attached, the values are only stored.
 */
namespace NORRIRA.ServiceControl.Designer
{
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;

    internal class ActivityStatus
    {
        public ActivityStatus(string qualifiedName)
        {
            QualifiedName = qualifiedName;
        }

        public string QualifiedName { get; private set; }

        public ActivityExecutionStatus ActivityExecutionStatus
        {
            get
            {
                return m_activityStatus;
            }
            set
            {
                m_activityStatus = value;
                // The repaint is triggered after the field is assigned, so the designer already
                // sees the new value when it redraws.
                Invalidate();
            }
        }

        public ServiceStatus ServiceStatus
        {
            get { return m_serviceStatus; }
            set
            {
                m_serviceStatus = value;
                Invalidate();
            }
        }

        public ProgressReport Progress
        {
            get { return m_progress; }
            set
            {
                m_progress = value;
                Invalidate();
            }
        }       

        /// <summary>
        /// This may be null, for example when an entry was created before any designer was linked
        /// to it. In that case the setters store their values without asking for a repaint.
        /// </summary>
        public ActivityDesigner Designer 
        { 
            get; 
            set; 
        }

        private void Invalidate()
        {
            // This null check lets status updates arrive for activities that have no designer yet.
            if(this.Designer != null)
            {
                this.Designer.Invalidate();
            }
        }

        private ProgressReport m_progress;
        private ServiceStatus m_serviceStatus;
        private ActivityExecutionStatus m_activityStatus;      
    }
}
