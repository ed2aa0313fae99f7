using System;
using System.Collections.Generic;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Evaluates dependencies where evaluations are combined with OR.
    /// </summary>
    /// <seealso cref="NORRIRA.Configuration.IDependencyEvaluator" />
    public class MultipleDependencyEvaluator : IDependencyEvaluator
    {
        private readonly IDependencyEvaluator[] evaluators;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleDependencyEvaluator" /> class.
        /// </summary>
        /// <param name="evaluators">The evaluators.</param>
        public MultipleDependencyEvaluator(IDependencyEvaluator[] evaluators)
        {
            this.evaluators = evaluators;
        }

        /// <summary>
        /// Returns true if any of the specified conditions of all important evaluations is true.
        /// </summary>
        /// <returns>
        /// A boolean flag indicating whether the evaluation was true.
        /// </returns>
        public bool Evaluate()
        {
            bool result = false;
            foreach (IDependencyEvaluator eval in evaluators)
                result |= eval.Evaluate();

            return result;
        }

        /// <summary>
        /// Queries the attributes that should also be applied based on the evaluation result.
        /// </summary>
        /// <returns>
        /// An array of <see cref="T:System.Attribute" /> that also must be applied based on the
        /// evaluation.
        /// </returns>
        /// <seealso cref="M:NORRIRA.Configuration.IDependencyEvaluator.Evaluate" />
        public Attribute[] GetAttributes()
        {
            // Create a list of all attributes of all evaluators where 
            // the evaluation result is true
            var attributes = new List<Attribute>();
            foreach (IDependencyEvaluator eval in evaluators)
                if (eval.Evaluate())
                    attributes.AddRange(eval.GetAttributes());

            return attributes.ToArray();
        }

        /// <summary>
        /// Sets the target component of the evaluator.
        /// </summary>
        /// <param name="target">The component the attribute is applied to.</param>
        /// <returns>
        /// The <see cref="T:NORRIRA.Configuration.IDependencyEvaluator" /> for fluent interface method calls.
        /// </returns>
        /// <seealso cref="M:NORRIRA.Configuration.IDependencyEvaluator.Evaluate" />
        public IDependencyEvaluator WithTarget(object target)
        {
            return this;
        }
    }
}
