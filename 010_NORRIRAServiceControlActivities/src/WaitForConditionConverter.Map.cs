namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;

    using NORRIRA.ServiceControl.Activities.Properties;
    using NORRIRA.ServiceControl.Conditions;

    // WaitForConditionConverter.cs is written against another version of ConditionConverterBase (a list of
    // ActivityConditionListItem, which stands nowhere). This is the same converter on the built base's map: the same
    // four conditions a wait-for step can wait on, under the same texts.
    public class WaitForConditionConverter : ConditionConverterBase
    {
        public WaitForConditionConverter()
            : base(new Dictionary<string, Func<ActivityCondition>>
            {
                { Resources.StringConditionListItemEvent, () => new EventActivityCondition() },
                { Resources.StringConditionListItemSchedule, () => new ScheduleActivityCondition() },
                { Resources.StringConditionListItemServiceResult, () => new ServiceResultActivityCondition() },
                { Resources.StringConditionListItemCombined, () => new CombinedWaitForActivityCondition() }
            })
        {
        }
    }

    /// <summary>
    /// Two conditions joined by a logical operator, chosen among the conditions a wait-for step waits on.
    /// </summary>
    public class CombinedWaitForActivityCondition : CombinedActivityConditionBase
    {
        public CombinedWaitForActivityCondition()
            : base(typeof(WaitForConditionConverter))
        {
        }
    }
}
