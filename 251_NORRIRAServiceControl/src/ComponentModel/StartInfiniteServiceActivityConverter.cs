/*
 * Narrows the start-activity drop-down of a stop activity to the start type that the stop activity
 * declares as its match.
 */
using System.ComponentModel;

using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class StartInfiniteServiceActivityConverter : BrowseActivityConverter<StartInfiniteServiceActivity<IService>>
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var stopActivity = context.Instance as IStopInfiniteActivity;
            // Any other instance falls back to listing every
            // StartInfiniteServiceActivity<IService>.
            if (stopActivity == null)
            {
                return base.GetStandardValues(context);
            }

            var activities = GetValues(context, stopActivity.MatchingStartType);

            activities.Sort();

            return new StandardValuesCollection(activities);
        }
    }
}
