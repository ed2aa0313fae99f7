namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using Configuration;
    using Core.Synchronization;
    using Properties;

    /// <summary>
    /// Activity condition that is true when the specified duration has elapsed.
    /// </summary>
    [ActivityValidator(typeof(TimeActivityConditionValidator))]
    public class TimeActivityCondition : ActivityConditionBase
    {
        /// <summary>
        /// The name of the Duration property
        /// </summary>
        public const string DurationPropertyName = "Duration";

        /// <summary>
        /// Defines the start time.
        /// </summary>
        private DateTime? m_startTime;

        /// <summary>
        /// Defines the current time.
        /// </summary>
        private DateTime m_currentTime;

        /// <summary>
        /// The duration the evaluation should exceed
        /// </summary>
        private TimeSpan m_duration;

        private string m_displayName;

        /// <summary>
        /// Gets or sets the evaluation duration.
        /// </summary>
        [LocalizedDescription("StringConditionDurationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringConditionDurationDisplayName", typeof(Properties.Resources))]
        public TimeSpan Duration
        {
            get { return m_duration; }
            set
            {
                m_duration = value;
                OnPropertyChange();
            }
        }

        [Browsable(false)]
        public string DisplayName
        {
            get { return m_displayName; }
            set { m_displayName = value; }
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(DisplayName))
            {
                return string.Format(CultureInfo.CurrentCulture, @"{0} ({1})", DisplayName, Duration.ToString());
            }
            else
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Provides a basic method for evaluating the variables.
        /// </summary>
        /// <param name="activity">The activity that is the context for the evaluation.</param>
        /// <param name="provider">The service provider used to resolve services for the evaluation.</param>
        /// <returns></returns>
        protected override bool OnEvaluate(Activity activity, System.IServiceProvider provider)
        {
            m_currentTime = DateTime.UtcNow;


            // If value hasn't been explicitly set, set it now
            // If this is the first time we are executing, set the startTime to 
            // the current time so the activity kicks off
            if (!m_startTime.HasValue)
            {
                m_startTime = m_currentTime;
            }
            TimeSpan difference = m_currentTime - m_startTime.Value;
            bool result = difference >= Duration;
            ActivityExecutionContext context = provider as ActivityExecutionContext;
            if(context != null)
            {
                context.TrackData(activity.QualifiedName, new ProgressReport(Math.Min(100, (int) (difference.TotalSeconds / Duration.TotalSeconds * 100)), string.Format(CultureInfo.CurrentCulture, Properties.Resources.StringTimeActivityConditionTime, difference.ToString(@"dd\:hh\:mm\:ss", CultureInfo.CurrentCulture), Duration)));
            }
            return result;
        }
    }
}
