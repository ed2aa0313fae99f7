/*
 * Message filter that builds its own MessageEvaluator directly rather than through the container.
 * Its OnTransform never calls Send, so while active it passes no message downstream.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.DataReduction;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction.Filter
{
    internal sealed class EvaluatorFilter :
        Filter<Message>
    {
        private readonly DataReduction.Evaluator.MessageEvaluator evaluator;

        protected override void OnDispose(bool disposing)
        {
        }


        protected override void OnTransform(Message obj)
        {
        }

        public EvaluatorFilter()
        {
            evaluator = new Evaluator.MessageEvaluator();
        }
    }
}
