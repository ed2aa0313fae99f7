/*
 * Defines a workflow activity that only configures a wait and describes it; no execution logic
 * appears here. Its constructor creates a "Default" DurationSettingsParameters set and stores it
 * in SelectedParameters. Every public property reads and writes that set through Current.
 * GetProperties builds the designer's property list, hiding SelectedParameters and dropping or
 * rewriting properties according to their DependencyAttribute evaluators. DisplayDescription turns
 * the current mode and durations into a one-line summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(DelayActivity), "Resources.Delay.png")]
    [ActivityValidator(typeof(WaitActivityValidator))]
    public class WaitActivity : NORRIRA.ServiceControl.ComponentModel.ServiceActivity<Duration>
    {
        /// <summary>
        /// Each dependency attribute's evaluator is checked in turn. When one evaluates true, the
        /// property is rebuilt with the attributes it supplies, or removed if it supplies none, and
        /// removal ends the checks for that property. A property whose dependencies all evaluate
        /// false is kept unchanged.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var properties = base.GetProperties(attributes);

            var result = new List<PropertyDescriptor>();

            // SelectedParameters is left out because Mode, Duration, MinDuration and MaxDuration
            // already expose its values one by one.
            var list = from pd in properties.Cast<PropertyDescriptor>() where pd.Name != "SelectedParameters" select pd;

            foreach (var property in list)
            {
                var enabled = property;

                var dependencies = from attribute in enabled.Attributes.Cast<Attribute>() where attribute is DependencyAttribute select attribute as DependencyAttribute;

                foreach (var dependency in dependencies)
                {
                    var evaluator = dependency.GetEvaluator(this);

                    if (evaluator.Evaluate() == true)
                    {
                        if (evaluator.GetAttributes() != null)
                        {
                            // The rewritten descriptor replaces enabled, so a later dependency on
                            // the same property works on the rewritten version, not the original.
                            enabled = TypeDescriptor.CreateProperty(enabled.ComponentType, enabled, evaluator.GetAttributes());
                        }
                        else
                        {
                            enabled = null;
                        }
                    }

                    if (enabled == null)
                    {
                        break;
                    }
                }

                if (enabled != null)
                {
                    result.Add(enabled);
                }
            }

            return new PropertyDescriptorCollection(result.ToArray());
        }

        public WaitActivity()
		{
            // Current and every property below cast SelectedParameters to
            // DurationSettingsParameters, so anything else assigned there makes those accessors
            // throw InvalidCastException.
            var parameters = (DurationSettingsParameters)DurationSettings.Create().CreateParameterSet("Default");

            this.SelectedParameters = parameters;
            this.Current.Continuous = false;
		}
        
        #region Properties

        /// <summary>
        /// This is the one place where the public properties reach the parameter set, so they all
        /// share the same stored values.
        /// </summary>
        private DurationSettingsParameters Current
        {
            get
            {
                return (DurationSettingsParameters)this.SelectedParameters;
            }
        }

        [LocalizedDisplayName("StringWaitModeName", typeof(Properties.Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [LocalizedDescription("StringWaitModeDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        public DurationMode Mode
        {
            get
            {
                return this.Current.Mode;
            }
            set
            {
                this.Current.Mode = value;
            }
        }

        [LocalizedDisplayName("StringDurationDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [HiddenDependency("Mode", DurationMode.Normal, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("StringDurationDescription", typeof(Properties.Resources))]
        public TimeSpan Duration
        {
            get
            {
                return this.Current.Duration;
            }
            set
            {
                this.Current.Duration = value;
            }
        }

        [LocalizedDisplayName("StringMinDurationDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [HiddenDependency("Mode", DurationMode.Random, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("StringMinDurationDescription", typeof(Properties.Resources))]
        public TimeSpan MinDuration
        {
            get
            {
                return this.Current.MinDuration;
            }
            set
            {
                this.Current.MinDuration = value;
            }
        }

        [LocalizedDisplayName("StringMaxDurationDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [HiddenDependency("Mode", DurationMode.Random, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("StringMaxDurationDescription", typeof(Properties.Resources))]
        public TimeSpan MaxDuration
        {
            get
            {
                return this.Current.MaxDuration;
            }
            set
            {
                this.Current.MaxDuration = value;
            }
        }

        public override string DisplayDescription
        {
            get
            {
                string text;

                // The range form is used only in Random mode with differing bounds. For example,
                // Duration 00:00:05 and MaxDuration 00:00:10 give "Wait for 00:00:05 to 00:00:10",
                // while equal values give "Wait for 00:00:05".
                if (this.Current.Mode != DurationMode.Random || this.Current.MaxDuration == this.Current.Duration)
                {
                    text = string.Format(CultureInfo.CurrentUICulture, "Wait for {0}", this.Current.Duration);
                }
                else
                {
                    text = string.Format(CultureInfo.CurrentUICulture, "Wait for {0} to {1}", this.Current.Duration, this.Current.MaxDuration);
                }

                return text;
            }
        }

        #endregion // Properties

        #region Overrides

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<WaitActivity>(filters, categories, labels);
        }

        /// <summary>
        /// The list puts this activity under the flow-control category.
        /// </summary>
        protected override IEnumerable<string> OnGetCategories()
        {
            var categories = new List<string>();

            categories.Add(Properties.Resources.StringFlowControlCategoryName);

            return categories;
        }

        #endregion // Overrides
	}
}
