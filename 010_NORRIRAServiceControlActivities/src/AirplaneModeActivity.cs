/*
 * Defines a workflow activity that switches a phone's functionality mode through an
 * ISetPhoneFunctionality addition, and a validator that checks the chosen mode against what that
 * addition reports it can do. The execute handler applies the configured mode. The compensation
 * handler puts the phone back to Full. A static dictionary shared by every instance remembers
 * which service provider labels have already been compensated, so the same label is not restored
 * twice. Creating an activity or asking for an execute handler empties that dictionary, which
 * re-enables compensation for all labels.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Domain.Addition;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;

using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    [ActivityValidator(typeof(AirplaneModeActivityValidator))]
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
    public class AirplaneModeActivity : AdditionActivity<ISetPhoneFunctionality>
    {
        public const string PhoneFunctionalityModePropertyName = "PhoneFunctionalityMode";
        /// <summary>
        /// Registered as a metadata property, so the mode belongs to the workflow definition rather
        /// than to per-instance runtime state.
        /// </summary>
        public static DependencyProperty PhoneFunctionalityModeProperty = DependencyProperty.Register(PhoneFunctionalityModePropertyName, typeof(PhoneFunctionality), typeof(AirplaneModeActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));
        /// <summary>
        /// Maps a ServiceProviderLabel to true once a compensation for that label has successfully
        /// set Full mode. Being static, it is shared by all instances and threads.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> AirplaneModeCompensationTracker = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// Initializes a new instance of the <see cref="AirplaneModeActivity"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public AirplaneModeActivity()
        {
            Description = Resources.StringAirplaneModeDescription;
            // The dictionary is static, so constructing any instance also wipes the compensation
            // records of every other instance.
            AirplaneModeCompensationTracker.Clear();
        }

        public override Name DisplayName
        {
            get
            {
                return new Name("Airplane Mode"); 
            }
        }

        public override string DisplayDescription
        {
            get
            {
                return (ExtendsPhoneFunctionality.StringValue(PhoneFunctionalityMode));
            }
        }

        [LocalizedDisplayName("StringAirplaneModeStatusDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("StringAirplaneModeStatusDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public PhoneFunctionality PhoneFunctionalityMode
        {
            get { return (PhoneFunctionality)GetValue(PhoneFunctionalityModeProperty); }
            set { SetValue(PhoneFunctionalityModeProperty, value); }
        }
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return base.CreateActivityItem<AirplaneModeActivity>(filters, categories, labels);
        }

        /// <summary>
        /// The returned delegate reads PhoneFunctionalityMode when it runs, not when the handler is
        /// created.
        /// </summary>
        protected override Func<bool> OnGetExecuteHandler(ISetPhoneFunctionality addition)
        {
            // Clearing here means that a compensation following this execution is not skipped
            // because of an earlier success for the same label.
            AirplaneModeCompensationTracker.Clear();

            return () => addition.SetMode(PhoneFunctionalityMode);
        }

        protected override Func<bool> OnGetCompensationHandler(ISetPhoneFunctionality addition)
        {
            bool isCompensated;

            // Example: two activities share the label "A". The first compensation succeeds and
            // records true, so the second call gets null and does not build a handler.
            if (AirplaneModeCompensationTracker.TryGetValue(ServiceProviderLabel, out isCompensated) && isCompensated)
            {
                return null;
            }
            
            return () =>
            {
                // Full is restored no matter which mode was applied on execute.
                var modified = addition.SetMode(PhoneFunctionality.Full);

                if (modified)
                {
                    // Only successful restores are recorded, so after a failed SetMode a later
                    // request for the same label still receives a handler.
                    AirplaneModeCompensationTracker.TryAdd(ServiceProviderLabel, true);
                }

                return modified;
            };
        }

        protected override bool OnCheckReboot(ISetPhoneFunctionality addition)
        {
            // A mode change never asks for a reboot.
            return false;
        }
    }

    public class AirplaneModeActivityValidator : AdditionActivityValidator
    {
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            // Errors from the base validator are kept, and any mode error is appended to them.
            var errors = base.Validate(manager, obj);

            var activity = obj as AirplaneModeActivity;

            if (activity == null)
            {
                return errors;
            }

            RuntimeScriptValidator.Instance.Validate(activity, provider =>
            {
                // Only the first addition of this type is checked; if the provider has none, no
                // mode error is produced.
                var addition = provider.GetAddition(typeof (ISetPhoneFunctionality)).FirstOrDefault() as ISetPhoneFunctionality;

                if (addition == null)
                {
                    return;
                }

                // Null Capabilities is treated as supporting every mode, so an error is added only
                // when a non-null list lacks the selected mode.
                if (addition.Capabilities == null || addition.Capabilities.Contains(activity.PhoneFunctionalityMode))
                {
                    return;
                }

                var message =
                    string.Format(CultureInfo.CurrentUICulture, "{0} '{1}' does not support the mode '{2}'.", Resources.StringServiceControlActivityServiceProviderDisplayName, activity.ServiceProviderLabel,
                        ExtendsPhoneFunctionality.StringValue(activity.PhoneFunctionalityMode));

                // The error is added to the same collection that is returned below.
                errors.Add(new ValidationError(message, 5));
            });

            return errors;

        }
    }
}
