/*
 * Base for activities bound to one service provider, identified by a label stored in a workflow
 * dependency property. A converter lists the available labels in the property grid. The label
 * defaults to the first of them when unset and doubles as the activity's display label.
 */
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
	[ActivityValidator(typeof(ServiceProviderActivityValidator))]
	public abstract class ServiceProviderActivity : ServiceControlActivity
	{
		public const string ServiceProviderLabelPropertyName = "ServiceProviderLabel";
		/// <summary>
		/// Registered in the static constructor with the Metadata option, which Windows Workflow
		/// treats as a design-time value.
		/// </summary>
		public static DependencyProperty ServiceProviderLabelProperty;

		[TypeConverter(typeof(ServiceProviderLabelConverter))]
		[LocalizedDescription("StringServiceControlActivityServiceProviderDescription", typeof(Resources))]
		[LocalizedDisplayName("StringServiceControlActivityServiceProviderDisplayName", typeof(Resources))]
		[Browsable(true)]
		[LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ServiceProviderLabel
		{
			get
			{
				string label = (string)GetValue(ServiceProviderLabelProperty);
				// Reading the label has a side effect: a null or empty label is replaced by the
				// first label the converter offers and stored, so later reads return it. If the
				// converter offers none, null is stored and returned.
				if (string.IsNullOrEmpty(label))
				{
					label = ServiceProviderLabelConverter.GetLabels(this).FirstOrDefault();
					SetValue(ServiceProviderLabelProperty, label);
				}
				return label;
			}
			set
			{
				SetValue(ServiceProviderLabelProperty, value);
				// Change notification is raised only by this setter, not when the getter fills in
				// the default.
				OnPropertyChanged("ServiceProviderLabel");
			}
		}

		public override string DisplayLabel
		{
			get
			{
				// DisplayLabel is an alias, so setting it also raises the ServiceProviderLabel
				// change notification.
				return ServiceProviderLabel;
			}
			set
			{
				ServiceProviderLabel = value;
			}
		}

		protected ServiceProviderActivity()
		{
		}

		static ServiceProviderActivity()
		{
			ServiceProviderLabelProperty = DependencyProperty.Register("ServiceProviderLabel", typeof(string), typeof(ServiceProviderActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));
		}
	}
}
