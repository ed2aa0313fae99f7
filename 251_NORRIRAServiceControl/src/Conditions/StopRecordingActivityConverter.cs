using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Workflow.ComponentModel;

using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// Converts <see cref="StopRecordingActivity"/>s into strings and visa versa.
    /// </summary>
    public class StopRecordingActivityConverter : TypeConverter
    {
        /// <summary>
        /// Returns whether this object supports a standard set of values that can be picked from a list, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <returns>
        /// true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> should be called to find a common set of values the object supports; otherwise, false.
        /// </returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returns a collection of standard values for the data type this validator is designed for when provided with a format context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"></see> that holds a standard set of valid values, or null if the data type does not support a standard set of values.
        /// </returns>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> names = new List<string>();

            ActivityCondition condition = context.Instance as ActivityCondition;
            if (condition != null && condition.Site != null)
            {
                ActivityInstanceService instanceService = condition.Site.GetService(typeof(ActivityInstanceService)) as ActivityInstanceService;
                names = instanceService.GetActivities().Where(
                    activity => activity is ServiceControlActivity).Select(activity => activity.Name).ToList();
            }

            names.Sort();

            return new TypeConverter.StandardValuesCollection(names);
        }
    }
}
