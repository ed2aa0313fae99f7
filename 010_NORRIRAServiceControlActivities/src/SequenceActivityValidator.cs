/*
 * Validates configuration and measurement sequences. A configuration sequence may contain only
 * activities whose exact type is on an allow-list, and a measurement sequence must contain none of
 * the lock and airplane mode types on a deny-list. For each rule only the first offending activity
 * is reported, by its display name. Standard composite activity validation then runs and its
 * errors are appended.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using Action = System.Action;
using IfElseActivity = System.Workflow.Activities.IfElseActivity;

namespace NORRIRA.ServiceControl.Activities
{
	internal class SequenceActivityValidator : ActivityValidatorBase
	{
		/// <summary>
		/// Matching uses GetType with Contains, so only exact types count: a subclass of an allowed
		/// type is rejected in a configuration sequence, and a subclass of a denied type passes in
		/// a measurement sequence.
		/// </summary>
		private readonly List<Type> allowedConfigActivities;
		private readonly List<Type> illegalMeasurementActivities;

		public SequenceActivityValidator()
		{
			allowedConfigActivities = new List<Type>
			{
				typeof(CellLockActivity), typeof(RatLockActivity), typeof(BandLockActivity), typeof(ChannelLockActivity),
				typeof(StartRecordingActivity), typeof(SimpleStartRecordingActivity), typeof(StopRecordingActivity), typeof(SequenceActivity), typeof(WaitActivity), typeof(ATActivity),
				typeof(ActivateActivity), typeof(DeactivateActivity), typeof(IfElseActivity), typeof(IfElseBranchActivity),
				typeof(ParallelActivity), typeof(AirplaneModeActivity)
			};

			// The deny-list holds the lock and airplane mode types, all of which are also on the
			// configuration allow-list.
			illegalMeasurementActivities = new List<Type>
			{
				typeof(CellLockActivity), typeof(RatLockActivity), typeof(BandLockActivity), typeof(ChannelLockActivity),
				typeof(AirplaneModeActivity)
			};
		}

#pragma warning disable 675
		public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			var errors = new ValidationErrorCollection();
			var sequenceActivityBase = obj as SequenceActivityBase;

			// Objects that are not sequence activities get an empty collection and also skip the
			// composite validation.
			if (sequenceActivityBase == null)
				return errors;

			// Check that there are no illegal measurement activities in the configuration sequence. 
			var configSequenceActivity = obj as ConfigurationSequenceActivity;

			if (configSequenceActivity != null)
			{
				var illegalConfigActivities = ActivityHelper.GetActivities(sequenceActivityBase.Activities, a => !allowedConfigActivities.Contains(a.GetType()));

				if (illegalConfigActivities.Any())
				{
					var activity = illegalConfigActivities.FirstOrDefault() as ServiceControlActivity;
					// A ServiceControlActivity offender is named by its DisplayName through Term,
					// any other activity by its workflow Name.
					var displayName = activity != null ? (string)(Term)activity.DisplayName : illegalConfigActivities.FirstOrDefault().Name;

					ActivityValidatorBase.AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.ErrorMessageIllegalMeasurementActivityInConfiguration, displayName), 1, "ResourceNotFound", configSequenceActivity);
				}
			}
			
			// Check that there are no illegal configuration activities in the test object sequences. 
			var measurementSequenceActivity = obj as MeasurementSequenceActivity;

			if (measurementSequenceActivity != null)
			{
				var illegalMeasurementActivities = ActivityHelper.GetActivities(sequenceActivityBase.Activities, a => this.illegalMeasurementActivities.Contains(a.GetType()));

				if (illegalMeasurementActivities.Any())
				{
					var activity = illegalMeasurementActivities.FirstOrDefault() as ServiceControlActivity;
					var displayName = activity != null ? (string)(Term)activity.DisplayName : illegalMeasurementActivities.FirstOrDefault().Name;

					ActivityValidatorBase.AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.ErrorMessageIllegalConfigurationActivityInMeasurement, displayName), 1, "ResourceNotFound", measurementSequenceActivity);
				}
			}

			var myValidator = new CompositeActivityValidator();
			// The composite checks run for every sequence activity, whether or not the rules above
			// added errors.
			errors.AddRange(myValidator.Validate(manager, obj));

			return errors;
		}
#pragma warning restore 675
	}
}
