/*
 * Supplies the drop-down list of label texts for a property in the property grid.
 * GetStandardValues picks a label source by what the edited instance is. GetLabels asks an
 * object's site for an ActivityManager and returns the label contents registered for that object's
 * type under the manager's current filters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceControl;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class ServiceProviderLabelConverter : NORRIRA.ServiceModel.ServiceProviderLabelConverter
    {
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var component = context.Instance as IComponent;
            var activity = context.Instance as ServiceControlActivity;

            IEnumerable<string> labels = new List<string>();
            if (component != null && component.Site != null)
            {
                //designer mode
                var container = (IUnityContainer)component.Site.GetService(typeof(IUnityContainer));
                // In designer mode the ILiveLabelManager is resolved from the Unity container held
                // by the component's site.
                labels = GetLabels(container.ResolveSafe<ILiveLabelManager>());
            }
            // This check runs second, so for an instance that is both a sited component and a
            // ServiceControlActivity, the activity's own labels replace the designer result.
            if (activity != null)
            {
                labels = GetLabels(activity);
            }

            // ToList materializes the lazy Select from GetLabels before it goes into the
            // collection.
            var collection = new TypeConverter.StandardValuesCollection(labels.ToList());

            return collection;
        }

        public static IEnumerable<string> GetLabels(DependencyObject activity)
        {
            IEnumerable<string> labels = new List<string>();
            // The result stays an empty list when there is no site, no ActivityManager service, or
            // no current filters.
            var labeledActivity = activity.Site != null ? activity.Site.GetService(typeof(ActivityManager)) as ActivityManager : null;
            if (labeledActivity != null && labeledActivity.CurrentFilters != null)
            {
                labels = labeledActivity.GetLabels(activity.GetType(), labeledActivity.CurrentFilters.ToArray()).Select(label => label.Label.Content);
            }
            return labels;
        }
    }
}
