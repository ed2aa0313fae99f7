using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.TagAndValue
{
    /// <summary>
    /// Interface used to predicate if TagAndValue shall be forwared to listeners
    /// The TagAndValueGenericFrame also contains the frame time.
    /// </summary>
    public interface IEvaluator
    {
        /// <summary>
        /// Evaluate the frame and return true if tagid, value should be passed on
        /// False if not.
        /// </summary>
        /// <param name="frame">Received TAV Frame</param>
        /// <returns>True if TAV shall be processed,false other wise</returns>
        bool Pass(TagAndValueGenericFrame frame);
    }


    /// <summary>
    /// EvaluatorBase in implementation of an IEvaluator.
    /// </summary>
    public abstract class EvaluatorBase : IEvaluator
    {
        #region Implementation of IEvaluator

        /// <summary>
        /// Pass the frame.
        /// </summary>
        /// <param name="frame">Frame to evaluate.</param>
        /// <returns>true if the TAV shall be processed.</returns>
        public abstract bool Pass(TagAndValueGenericFrame frame);

        #endregion
    }


    /// <summary>
    /// Evaluates to false, i.e. the frame will not pass the evaluation.
    /// </summary>
    public class NeverPassEvaluator : EvaluatorBase
    {
        /// <summary>
        /// Pass the frame.
        /// </summary>
        /// <param name="frame">Frame to evaluate.</param>
        /// <returns>true if the TAV shall be processed.</returns>
        public override bool Pass(TagAndValueGenericFrame frame)
        {
            return false;
        }
    }

    /// <summary>
    /// Evaluates the occurance of the frame. A defined number of TAVs will be required,
    /// before this function predicates to true
    /// </summary>
    public class OccuranceEvaluator : EvaluatorBase
    {
        /// <summary>
        /// The count is kept per instance, so each test point needs its own evaluator instance for
        /// its interval to hold.
        /// </summary>
        private int m_occuranceInterval;
        private int m_currentCount;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="occuranceInterval">The occurance when this evaluator shall allow a TagAndValue to pass</param>
        public OccuranceEvaluator(int occuranceInterval)
        {
            m_occuranceInterval = occuranceInterval;
            m_currentCount = 0;
        }

        /// <summary>
        /// Pass the frame.
        /// </summary>
        /// <param name="frame">Frame to evaluate.</param>
        /// <returns>true if the TAV shall be processed.</returns>
        public override bool Pass(TagAndValueGenericFrame frame)
        {
            bool pass = false;
            m_currentCount++;
            if (m_currentCount >= m_occuranceInterval)
            {
                pass = true;
                m_currentCount = 0;
            }

            return pass;
        }
    }

    /// <summary>
    /// Evaluates to true, i.e. the frame will pass the evaluation.
    /// </summary>
    public class AlwaysPassEvaluator : EvaluatorBase
    {
        /// <summary>
        /// Pass the frame.
        /// </summary>
        /// <param name="frame">Frame to evaluate.</param>
        /// <returns>true if the TAV shall be processed.</returns>
        public override bool Pass(TagAndValueGenericFrame frame)
        {
            return true;
        }
    }

    /// <summary>
    /// Filter for Tag and value.
    /// </summary>
    public class TagAndValueFilter
    {
        /// <summary>
        /// Evaluators are keyed by test point id, with at most one rule per id.
        /// </summary>
        private Dictionary<PhyTestPointId, IEvaluator> evaluators;



        /// <summary>
        /// Ctor
        /// </summary>
        public TagAndValueFilter()
        {
            evaluators = new Dictionary<PhyTestPointId, IEvaluator>();
            // By default, frames whose test point has no rule are passed on.
            DiscardAllWithoutRules = false;
        }

        /// <summary>
        /// DiscardAllWithoutRules if true we shall throw away all tav's that do not have a evaluator. If false
        /// then we shall not discard.
        /// </summary>
        public bool DiscardAllWithoutRules
        {
            get; set;
        }

        /// <summary>
        /// Add a rule/evalutor.
        /// </summary>
        /// <param name="testPointId">Test point id for which this evaluation is done.</param>
        /// <param name="filter">filter bound to this test points.</param>
        public void Add(PhyTestPointId testPointId, IEvaluator filter)
        {
            // Dictionary.Add throws ArgumentException when the test point id already has a rule.
            evaluators.Add(testPointId, filter);
        }

        /// <summary>
        /// Adds the filter for a collect of testpoint ids.
        /// </summary>
        /// <param name="testPointIds">Filter is repeated for each test point id in the collection.</param>
        /// <param name="factory">Filter factory used to create the filter for each testpoint individaully.</param>
        public void Add(IEnumerable<PhyTestPointId> testPointIds, Func<IEvaluator> factory)
        {
            // The factory is called once per id, so stateful evaluators such as OccuranceEvaluator
            // are not shared. A duplicate id throws partway through, leaving the ids before it
            // registered.
            foreach (var testPointId in testPointIds)
            {
                evaluators.Add(testPointId, factory());
            }
        }

        /// <summary>
        /// Should we pass the frame.
        /// </summary>
        /// <param name="frame">Frame to process.</param>
        /// <returns>true if we should process the frame, otherwise false.</returns>
        public bool Pass(TagAndValueGenericFrame frame)
        {
            // When no rule exists, DiscardAllWithoutRules alone decides. When a rule exists, only
            // the evaluator decides and the flag is ignored, so NeverPassEvaluator can drop one
            // test point while others pass.
            bool pass = !DiscardAllWithoutRules;
            IEvaluator evaluator=null;
            if(evaluators.TryGetValue(frame.TestPointId, out evaluator))
            {
                pass = evaluator.Pass(frame);
            }
            return pass;
        }
    }
}
