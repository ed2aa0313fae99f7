/*
 * Base for activities that run one provider addition. It exposes the addition type, which
 * validation checks against the chosen provider. It files every such activity under the Addition
 * service category and lets subclasses build toolbox items from their display name and
 * description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
	[ActivityValidator(typeof(AdditionActivityValidator))]
	public abstract class AdditionActivity : ServiceProviderActivity
	{
		/// <summary>
		/// AdditionActivityValidator reads this to ask the selected provider whether it offers the
		/// addition.
		/// </summary>
		internal abstract Type AdditionType
		{
			get;
		}

		protected ActivityItem CreateActivityItem<TActivity>(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels) where TActivity : AdditionActivity, new()
		{
			return new ActivityItem<TActivity>((string)DisplayName, Description, filters, categories, labels);
		}

		protected override IEnumerable<string> OnGetCategories()
		{
			List<string> categories = new List<string>();
			// The returned list always holds exactly this one category.
			categories.Add(ServiceCategories.Addition.ToString());
			return categories;
		}

		protected AdditionActivity()
		{
		}
	}
}
