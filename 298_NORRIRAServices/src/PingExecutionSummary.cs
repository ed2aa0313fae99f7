// Written for 243's service activation composer (it stood nowhere): the execution summary of a ping session, read from a
// service's summary (GetSummary) by the labels of the ping session result (PingSessionResult), as the other services' summaries.
using System;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Summarizes the result of a ping execution.
    /// </summary>
    [Serializable]
    public class PingExecutionSummary : ServiceExecutionSummary
    {
        private const string SuccessCountLabel = "SuccessCount";
        private const string FailCountLabel = "FailCount";
        private const string MaxDelayLabel = "MaxDelay";
        private const string MinDelayLabel = "MinDelay";
        private const string MeanDelayLabel = "MeanDelay";

        public PingExecutionSummary()
        {
            AddProperty(SuccessCountLabel, 0);
            AddProperty(FailCountLabel, 0);
            AddProperty(MaxDelayLabel, TimeSpan.Zero);
            AddProperty(MinDelayLabel, TimeSpan.Zero);
            AddProperty(MeanDelayLabel, TimeSpan.Zero);
        }

        public int SuccessCount
        {
            get { return (int)this[SuccessCountLabel]; }
        }

        public int FailCount
        {
            get { return (int)this[FailCountLabel]; }
        }

        public TimeSpan MaxDelay
        {
            get { return (TimeSpan)this[MaxDelayLabel]; }
        }

        public TimeSpan MinDelay
        {
            get { return (TimeSpan)this[MinDelayLabel]; }
        }

        public TimeSpan MeanDelay
        {
            get { return (TimeSpan)this[MeanDelayLabel]; }
        }
    }
}
