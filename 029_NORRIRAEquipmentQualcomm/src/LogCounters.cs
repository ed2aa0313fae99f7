// The log counter requests the MDM9x00 configurator polls (they stood nowhere), and the MDM9x00 TDD product the
// products list names, written as their neighbours are: the counters as CallQuery (the diagnostic subsystem 18's
// allocated log counter command 58 and dropped log counter command 53, as 210 identifies them), the TDD product as
// Mdm9200Tdd (the TDD mask B settings).
namespace NORRIRA.Equipment.Qualcomm.Message
{
    using NORRIRA.Core;

    public abstract class LogCounterRequest : IMessage
    {
        private readonly Data message;

        protected LogCounterRequest(byte command)
        {
            this.message = new Data(new byte[] { 75, 18, command, 0 });
        }

        public Data Request
        {
            get { return this.message; }
        }

        public Data Response
        {
            get { return this.message; }
        }

        public bool IsResponse(Data msg)
        {
            return msg.IndexOf(this.message.GetInternalData(), 0, this.message.Count - 1, Data.Match.Exact) == 0;
        }
    }

    public class LogCounterAllocated : LogCounterRequest
    {
        public LogCounterAllocated()
            : base(58)
        {
        }
    }

    public class LogCounterDropped : LogCounterRequest
    {
        public LogCounterDropped()
            : base(53)
        {
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Qualcomm.Settings;

    public class Mdm9x00Tdd : Mdm9x00<LogMaskSettingsLogMaskBTdd>
    {
        public Mdm9x00Tdd(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
    }
}
