/*
 * Conditions that always evaluate to true. NullActivityCondition carries a description, and
 * ContinueActivityCondition derives from it with the same evaluation.
 */
using System;
using System.Workflow.ComponentModel;
using System.ComponentModel;

namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// This ActivityCondition.Evaluate() implementation will simply return true.
    /// </summary>
    public class NullActivityCondition : ActivityConditionBase
    {
        string description;
        /// <summary>
        /// Hidden keeps the description out of designer serialization; it can be set only through
        /// the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Description
        {
            get { return description; }
            private set { description = value; }
        }
        public NullActivityCondition(string description)
        {
            Description = description;
        }
        #region ActivityConditionBase Members

        protected override bool OnEvaluate(Activity activity, IServiceProvider provider)
        {
            return true;
        }

        #endregion
    }
    
    public class ContinueActivityCondition : NullActivityCondition
    {
        public ContinueActivityCondition(string description)
            : base(description)
        {
        }

        #region ActivityConditionBase Members

        /// <summary>
        /// Gives the same result as the base, so both types behave identically when evaluated.
        /// </summary>
        protected override bool OnEvaluate(Activity activity, IServiceProvider provider)
        {
            return true;
        }

        #endregion
    }
}
