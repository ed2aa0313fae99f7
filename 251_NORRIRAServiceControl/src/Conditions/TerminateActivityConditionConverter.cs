/*
 * Offers the terminate conditions a designer can pick: the constructor passes the base a map from
 * localized display names to factories that produce a null, time, event or combined condition.
 */
using System;
using System.Workflow.ComponentModel;

using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// Defines a condition converter to retrieve inherited picks.
    /// </summary>
    public class TerminateActivityConditionConverter : ConditionConverterBase
    {
        /// <summary>
        /// The factories are static fields, initialized before any constructor runs, so they are
        /// already set when this map is built; two keys with the same resource text would make the
        /// dictionary initializer throw.
        /// </summary>
        public TerminateActivityConditionConverter()
            : base(new System.Collections.Generic.Dictionary<string, Func<ActivityCondition>>
            {
                { Resources.StringNullActivityConditionDescription, NullConditionFactory },
                { Resources.StringTimeActivityConditionDisplayName, TimeConditionFactory },
                { Resources.StringEventActivityConditionDisplayName, EventConditionFactory },
                { Resources.StringCombinedConditionDisplayName, CombinedConditionFactory }
            })
        {
        }

        /// <summary>
        /// Creates the condition that never terminates.
        /// </summary>
        private static Func<ActivityCondition> NullConditionFactory = () =>
        {
            // The null condition receives the same resource text that serves as its key in the
            // map.
            return new NullActivityCondition(Resources.StringNullActivityConditionDescription);
        };

        private static Func<ActivityCondition> TimeConditionFactory = () =>
        {
            return new TimeActivityCondition();
        };

        private static Func<ActivityCondition> EventConditionFactory = () =>
        {
            return new EventActivityCondition();
        };

        private static Func<ActivityCondition> CombinedConditionFactory = () =>
        {
            return new CombinedTerminateActivityCondition();
        };
    }
}
