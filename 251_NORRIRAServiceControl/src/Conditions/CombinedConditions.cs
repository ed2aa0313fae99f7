namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// Two conditions joined by a logical operator, chosen among the conditions of an if/else branch.
    /// </summary>
    public class CombinedIfElseActivityCondition : CombinedActivityConditionBase
    {
        public CombinedIfElseActivityCondition()
            : base(typeof(IfElseConditionConverter))
        {
        }
    }

    /// <summary>
    /// Two conditions joined by a logical operator, chosen among the conditions that terminate an activity.
    /// </summary>
    public class CombinedTerminateActivityCondition : CombinedActivityConditionBase
    {
        public CombinedTerminateActivityCondition()
            : base(typeof(TerminateActivityConditionConverter))
        {
        }
    }
}
