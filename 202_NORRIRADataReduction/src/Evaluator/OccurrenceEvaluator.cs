using System;
using System.Globalization;
using NORRIRA.DataReduction.Properties;

namespace NORRIRA.DataReduction.Evaluator
{
    /// <summary>
    /// Define evaluator which use occurrence to determine filter action.
    /// </summary>
    [Serializable]
    public class OccurrenceEvaluator : BaseEvaluator
    {
        private int accumulate;
        private int passThrough;

        /// <summary>
        /// Create new instance of this type.
        /// </summary>
        public OccurrenceEvaluator()
            : this(0)
        {
        }

        /// <summary>
        /// Create new instance of this type with pass through value.
        /// </summary>
        /// <param name="passThrough">Pass through value.</param>
        public OccurrenceEvaluator(int passThrough)
        {
            PassThrough = passThrough;
        }

        /// <summary>
        /// Return a string representation of the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, Resources.OccurrenceEvaluatorToStringFormat,
                                 GetType().Name, PassThrough);
        }

        /// <summary>
        /// Evaluate the filter action.
        /// </summary>
        /// <returns>Evaluated filter action.</returns>
        public override Action Evaluate()
        {
            Action result = Action.PassThrough;

            if (passThrough == 0 || accumulate < passThrough - 1)
            {
                result = Action.Throw;
                accumulate++;
            }
            else
            {
                accumulate = 0;
            }
            return result;
        }

        /// <summary>
        /// Gets or sets pass through value.
        /// </summary>
        public int PassThrough
        {
            get { return passThrough; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentException(Resources.NegativeValueException);
                }
                passThrough = value;
            }
        }
    }
}
