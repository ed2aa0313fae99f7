/*
 * Supplies a property-grid drop-down of activity names for properties that refer to another
 * activity in the workflow being designed. GetStandardValues asks GetValues for every activity
 * reported by the site's ActivityInstanceService that is a TActivity or a subtype of it, then
 * sorts the names. GetValues is protected and static so derived converters can filter by a
 * different type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class BrowseActivityConverter<TActivity> : TypeConverter
        where TActivity : System.Workflow.ComponentModel.Activity
    {
        /// <summary>
        /// Returning true makes the grid offer the values as a drop-down list.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var activities = GetValues(context, typeof(TActivity));
            
            activities.Sort();

            return new StandardValuesCollection(activities);
        }

        protected static List<string> GetValues(ITypeDescriptorContext context, Type type)
        {
            var result = new List<string>();

            var obj = context.Instance as System.Workflow.ComponentModel.DependencyObject;
            // An instance that is not a sited dependency object yields an empty list.
            if (obj == null || obj.Site == null)
                return result;

            var queue = obj.Site.GetService(typeof(ActivityInstanceService)) as ActivityInstanceService;

            return (from activity in queue.GetActivities()
                    where type.IsAssignableFrom(activity.GetType())
                    select activity.Name).ToList();
        }
    }
}
