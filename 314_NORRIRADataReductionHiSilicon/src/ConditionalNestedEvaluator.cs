using System;
using System.Globalization;

using NORRIRA.DataReduction.Evaluator;
using NORRIRA.DataModel;
using Action = NORRIRA.DataReduction.Evaluator.Action;

namespace NORRIRA.DataReduction.HiSilicon
{
    /// <summary>
    /// Conditional nested evaluator for messages of type <typeparamref name="TMessage"/>.
    /// </summary>
    /// <typeparam name="TMessage">message type</typeparam>
    public class ConditionalNestedEvaluator<TMessage> : BaseEvaluator where TMessage : Message
    {
        private readonly Func<TMessage, bool> predicate;
        private readonly BaseEvaluator nextEvaluator;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConditionalNestedEvaluator{TMessage}"/> class.
        /// </summary>
        /// <param name="predicate">predicate</param>
        /// <param name="nextEvaluator">nested evaluator</param>
        public ConditionalNestedEvaluator(Func<TMessage, bool> predicate, BaseEvaluator nextEvaluator = null)
        {
            this.predicate = predicate;
            this.nextEvaluator = nextEvaluator;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}/{1}", Utility.GetTypeName(this.GetType()), nextEvaluator != null ? nextEvaluator.ToString() : string.Empty);
        }

        /// <summary>
        /// Evaluates this instance.
        /// </summary>
        /// <returns>
        /// Action the filter should take
        /// (<see cref="Action.DropMessage"/>, <see cref="Action.SendMessage"/>, <see cref="BaseEvaluator.Skip"/>).
        /// </returns>
        public override Action Evaluate() { return Action.SendMessage; }
    }
}
