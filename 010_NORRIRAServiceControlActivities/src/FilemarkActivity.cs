/*
 * Defines a workflow utility activity that writes a user filemark with configured text, using the
 * first service provider that offers the IFilemark addition, and a validator that rejects empty
 * text. OnExecute finds that provider, waits briefly for it to become active, then records
 * Succeeded or Failed in ActivityResult. It returns Closed on every path that does not throw. The
 * text is kept in a workflow dependency property so the designer can edit and serialize it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
	[ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
	[ActivityValidator(typeof(FilemarkActivityValidator))]
	public class FilemarkActivity : UtilityActivity
	{
		public const string FilemarkPropertyName = "Filemark";

		/// <summary>
		/// Registered as a metadata property, so its value is fixed at design time and cannot be
		/// changed while the workflow runs.
		/// </summary>
		public static DependencyProperty FilemarkProperty =
			DependencyProperty.Register(FilemarkPropertyName, typeof(string), typeof(FilemarkActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

		public override Name DisplayName
		{
			get { return new Name(Properties.Resources.StringFilemarkDisplayName); }
		}

		/// <summary>
		/// Text over 30 characters is cut to its first 27 plus an ellipsis, so the result stays at
		/// 30: a 40-character filemark shows 27 characters followed by three dots. Null or empty
		/// text gives an empty string.
		/// </summary>
		public override string DisplayDescription
		{
			get
			{
				string text = String.Empty;

				if (!String.IsNullOrEmpty(this.Filemark))
					text = (this.Filemark.Length > 30) ? String.Concat(this.Filemark.Substring(0, 27), "...") : this.Filemark;
				return text;
			}
		}

		[LocalizedDisplayName("StringFilemarkDisplayName", typeof(Properties.Resources))]
		[LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
		[LocalizedDescription("StringFilemarkDescription", typeof(Properties.Resources))]
		[Editor(typeof(NORRIRA.ServiceControl.ComponentModel.CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string Filemark
		{
			get { return (string)base.GetValue(FilemarkProperty); }
			set { base.SetValue(FilemarkProperty, value); }
		}

		protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
		{
			IServiceProviderManager serviceProviderManager = executionContext.GetService<IServiceProviderManager>();
			if (serviceProviderManager == null)
				throw new InvalidOperationException(string.Format("{0}: {1}", this.GetType().Name, NORRIRA.ServiceModel.Properties.Resources.StringMissedServiceProviderManager));

			NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider = null;
			// Takes the first provider, in enumeration order, that reports the IFilemark addition;
			// providers after it are not checked.
			foreach (NORRIRA.Domain.ServiceModel.IServiceProvider sp in serviceProviderManager.ServiceProviders)
			{
				if (sp.HasAddition(typeof(IFilemark)))
				{
					serviceProvider = sp;
					break;
				}
			}
			if (serviceProvider == null)
				throw new InvalidOperationException(GetType().Name + " activity requires at least one Field data source.");

			// Обождать пока Service Provider станет активным.
			int attempt = 0;
			// Polls up to five times with a 25 ms sleep each time, about 125 ms in all, and the
			// sixth failed check breaks out. A provider that is still inactive then fails the
			// activity with a warning trace instead of throwing.
			while (!serviceProvider.Active)
			{
				attempt++;
				if (attempt > 5)
					break;
				Thread.Sleep(25);
			}
			if (serviceProvider.Active == false)
			{
				this.ActivityResult = ServiceControlActivityResult.Failed;
				this.Tracer.Write(TraceCategory.Activities, TraceEventType.Warning, "Failed to run Service Provider within timeout limit.");

				return ActivityExecutionStatus.Closed;
			}

			// Uses the chosen provider's first IFilemark addition. The filemark is created with
			// the User type and the configured text, and the returned flag decides the result.
			IFilemark fieldDataSource = (IFilemark)serviceProvider.GetAddition(typeof(IFilemark)).FirstOrDefault();

			bool success = fieldDataSource.Create(new NORRIRA.Business.Filemark(FilemarkType.User, this.Filemark));
			this.ActivityResult = success ? ServiceControlActivityResult.Succeeded : ServiceControlActivityResult.Failed;

			return ActivityExecutionStatus.Closed;
		}

		protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
		{
		}

		protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
		{
			Contract.Ensures(Contract.Result<ActivityItem>() != null);

			return new ActivityItem<FilemarkActivity>(DisplayName, Properties.Resources.StringFilemarkDescription, filters, categories, labels);
		}
	}

	public class FilemarkActivityValidator : ServiceActivityValidator
	{
		/// <summary>
		/// Runs the base checks first, then adds one error, labelled with the filemark display
		/// name, when the text is null or empty.
		/// </summary>
		public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			ValidationErrorCollection errors = base.Validate(manager, obj);

			FilemarkActivity filemarkActivity = obj as FilemarkActivity;
			if (String.IsNullOrEmpty(filemarkActivity.Filemark))
				ActivityValidatorBase.AddError(errors, string.Format(CultureInfo.CurrentCulture, NORRIRA.ServiceModel.Properties.Resources.MissedServiceComponentPropertyErrorTemplate), ValidationErrorType.Error, Properties.Resources.StringFilemarkDisplayName, obj);

			return errors;
		}
	}
}
