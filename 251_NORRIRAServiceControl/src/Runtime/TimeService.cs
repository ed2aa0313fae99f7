namespace NORRIRA.ServiceControl.Runtime
{
    using System;

    /// <summary>
    /// The clock of the runtime: the machine's local and UTC time.
    /// </summary>
    public class TimeService : ITimeService
    {
        public DateTime Now
        {
            get { return DateTime.Now; }
        }

        public DateTime UtcNow
        {
            get { return DateTime.UtcNow; }
        }
    }
}
