/*
 * Thins a message stream by time: in each window of Interval, measured with DateTime.Now, only a
 * limited count of messages is kept and the rest are dropped. The first window starts at
 * construction. Both Evaluate overloads share previousTime and passedThrough, so calls to either
 * move the same window and count. In the overload that takes a message, a frame at or above
 * PassThroughSize is kept and restarts the window.
 */
using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.DataReduction.Evaluator;
using Action = NORRIRA.DataReduction.Evaluator.Action;


namespace NORRIRA.DataReduction.Qualcomm
{
    public class TimeSizeEvaluator : BaseEvaluator
    {
        #region Data
        private DateTime previousTime;
        private int passedThrough;
        #endregion

        #region constructor
        /// <summary>
        /// With the default count of 1, after each window restart only the message that opened it
        /// is kept.
        /// </summary>
        public TimeSizeEvaluator(TimeSpan interval, int passThroughSize) : this(interval, passThroughSize, 1) { }

        public TimeSizeEvaluator(TimeSpan interval, int passThroughSize, int passThrough)
        {
            this.previousTime = DateTime.Now;
            this.Interval = interval;
            // A zero or negative size becomes Int32.MaxValue, so almost no frame is large enough
            // to bypass the count.
            this.PassThroughSize = passThroughSize > 0 ? passThroughSize : Int32.MaxValue;
            this.PassThrough = passThrough;
        }
        #endregion

        #region To string
        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture,
                                "{0}; evaluate interval = {1}ms; size = {2}; Passed through = {3}",
                                this.GetType().Name, PassThrough, Interval.TotalMilliseconds, PassThroughSize);
        }
        #endregion

        #region Set property
        public TimeSpan Interval { get; private set; }
        public int PassThroughSize { get; private set; }
        public int PassThrough { get; private set; }
        #endregion

        #region BaseEvaluator Members

        // Written: BaseEvaluator's form without a message, which this evaluator did not have. With no message there is
        // no size to judge, so it is judged as a message below the pass-through size: the window and the pass-through
        // count decide.
        public override Action Evaluate()
        {
            DateTime timeStamp = DateTime.Now;
            if (timeStamp.Subtract(this.previousTime) >= Interval)
            {
                previousTime = timeStamp;
                passedThrough = 1;
                return Action.Keep;
            }
            // A PassThrough of 0 keeps only messages that open a new window.
            if (PassThrough != 0 && passedThrough < PassThrough)
            {
                ++passedThrough;
                return Action.Keep;
            }
            return Action.Drop;
        }

        public override Action Evaluate(Message message)
        {
            Action result = Action.Keep;
            DateTime timeStamp = DateTime.Now;
            #region decide timestamp interval
            // Example with Interval 100ms and PassThrough 2, after a restart at 0ms: a small
            // message at 30ms is kept (count 2), one at 60ms is dropped, and one at 110ms is kept
            // and restarts the window.
            if (timeStamp.Subtract(this.previousTime) < Interval)
            {
                if (message.Frame.Size < PassThroughSize)
                {
                    if (PassThrough != 0 && passedThrough < PassThrough)
                    {
                        result = Action.Keep;
                        ++passedThrough;
                    }
                    else
                        result = Action.Drop;
                }
                else
                {
                    // A large frame restarts the count at 1, so small messages after it get a
                    // fresh allowance.
                    previousTime = timeStamp;
                    passedThrough = 1;
                }
            }
            else
            {
                previousTime = timeStamp;
                passedThrough = 1;
            }
            #endregion
            return result;
        }
        #endregion
    }
}
