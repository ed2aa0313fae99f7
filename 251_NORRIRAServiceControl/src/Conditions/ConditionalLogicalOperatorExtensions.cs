/*
 * Combines two booleans by operator through a lookup: And gives first && second and Or gives first
 * || second, and any other value throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.ServiceControl.Conditions
{
    public static class ConditionalLogicalOperatorExtensions
    {
        public static bool Evaluate(this ConditionalLogicalOperator op, bool firstValue, bool secondValue)
        {
            var evaluators = new Dictionary<ConditionalLogicalOperator, Func<bool, bool, bool>>();
            evaluators.Add(ConditionalLogicalOperator.And, (first, second) => first && second);
            evaluators.Add(ConditionalLogicalOperator.Or, (first, second) => first || second);

            return evaluators[op](firstValue, secondValue);
        }
    }
}
