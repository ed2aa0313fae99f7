using System;
using System.Globalization;
using NORRIRA.DataReduction.Properties;

namespace NORRIRA.DataReduction.Evaluator
{
    /// <summary>
    /// Define evaluator with specified time interval.
    /// </summary>
    public class TimeEvaluator : BaseEvaluator
    {
        private DateTime start;
        private TimeSpan interval;
        private int accumulate;
        private int passThrough;

        /// <summary>
        /// Create new instance of this type with specified time interval.
        /// </summary>
        /// <param name="interval">Time interval.</param>
        public TimeEvaluator(TimeSpan interval)
            : this(interval, 0)
        {
            Interval = interval;
        }

        /// <summary>
        /// Create new instance of this type with time interval and pass through parameters.
        /// </summary>
        /// <param name="interval">Time interval.</param>
        /// <param name="passThrough">Pass through value.</param>
        public TimeEvaluator(TimeSpan interval, int passThrough)
        {
            start = DateTime.Now;
            Interval = interval;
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
            return string.Format(CultureInfo.InvariantCulture, Resources.TimeEvaluatorToStringFormat,
                                 GetType().Name, PassThrough, Interval.TotalMilliseconds);
        }

        /// <summary>
        /// Gets or sets interval.
        /// </summary>
        public TimeSpan Interval
        {
            get { return interval; }
            set { interval = value; }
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

        /// <summary>
        /// Evaluates the action.
        /// </summary>
        /// <returns>Evaluated action.</returns>
        public override Action Evaluate()
        {
            Action action = Action.PassThrough;
            DateTime now = DateTime.Now;
            TimeSpan timeSpan = now.Subtract(start);
            if (timeSpan >= interval)
            {
                start = now;
                accumulate = 1;
            }
            else
            {
                if (passThrough <= 0)
                {
                    action = Action.Throw;
                }
                else
                {
                    if (accumulate < passThrough)
                    {
                        accumulate++;
                    }
                    else
                    {
                        action = Action.Throw;
                    }
                }
            }
            return action;
        }
    }
}
