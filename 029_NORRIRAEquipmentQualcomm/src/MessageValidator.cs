// Written from its one caller (AirInterfaceChannel): it is handed each diagnostic log's time stamp. Guess: it watches
// that the phone's log time does not run backwards (a restarted phone clock); it traces such a jump. The channel's
// callbacks it is given are kept for that use; no other behaviour is known.
namespace NORRIRA.Equipment.Qualcomm
{
    using System;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.LogBuilder;

    internal sealed class MessageValidator
    {
        private static readonly long AllowedBackstep = TimeSpan.FromMinutes(1).Ticks;

        private readonly Action<LogFrame> sendLog;
        private readonly Action<NORRIRA.Core.Data> sendRequest;
        private readonly INotificationBroker notificationBroker;
        private readonly Action deactivatePort;
        private long lastTicks;

        public MessageValidator(Action<LogFrame> sendLog, Action<NORRIRA.Core.Data> sendRequest, INotificationBroker notificationBroker, Action deactivatePort)
        {
            this.sendLog = sendLog;
            this.sendRequest = sendRequest;
            this.notificationBroker = notificationBroker;
            this.deactivatePort = deactivatePort;
        }

        /// <summary>Checks one log time stamp against the one before; returns false when the time ran backwards.</summary>
        public bool Validate(long ticks)
        {
            bool valid = lastTicks == 0 || ticks >= lastTicks - AllowedBackstep;
            if (!valid)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Qualcomm log time ran backwards: {0} after {1}", new DateTime(ticks), new DateTime(lastTicks));
            }

            lastTicks = ticks;
            return valid;
        }
    }
}
