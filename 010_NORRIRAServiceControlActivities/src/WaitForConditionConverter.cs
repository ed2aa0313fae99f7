namespace NORRIRA.ServiceControl.Activities
{
    using System.ComponentModel;

    using NORRIRA.ServiceControl.Activities.Properties;
    using NORRIRA.ServiceControl.Conditions;

    /// <summary>
    /// Extended <see cref="ConditionConverterBase"/> with option for combined conditions.
    /// </summary>
    public class WaitForConditionConverter : ConditionConverterBase
    {
        /// <summary>
        /// Gets the collection of standard values.
        /// </summary>
        /// <param name="context">An <see cref="ITypeDescriptorContext"/>.</param>
        /// <returns>A collection of standard values returned from <see cref="StandardValues"/>.</returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var values = new[]
            {
                new ActivityConditionListItem(typeof(EventActivityCondition).AssemblyQualifiedName, Resources.StringConditionListItemEvent, () => new EventActivityCondition()),  
                new ActivityConditionListItem(typeof(ScheduleActivityCondition).AssemblyQualifiedName, Resources.StringConditionListItemSchedule, () => new ScheduleActivityCondition()),
                new ActivityConditionListItem(typeof(ServiceResultActivityCondition).AssemblyQualifiedName, Resources.StringConditionListItemServiceResult, () => new ServiceResultActivityCondition()),
                new ActivityConditionListItem(typeof(CombinedWaitForActivityCondition).AssemblyQualifiedName, Resources.StringConditionListItemCombined, () => new CombinedWaitForActivityCondition())
            };

            return new StandardValuesCollection(values);
        }
    }
}
