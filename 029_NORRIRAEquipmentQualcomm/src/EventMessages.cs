// The event report messages (ProductConfigurator's activate/deactivate sequences and EventMaskApplier send them; they
// stood nowhere), written as the other diagnostic messages of Message/ are (IMessage: a request and the reply it waits
// for) on the diagnostic protocol's event commands: event report control (command 0x60: events on or off) and event mask
// set (command 0x82: first event id, number of ids, one bit per id). The settings name no event ids (their names, the
// only key, are hidden), so a mask set from settings enables every event when any event setting is on (guess), and
// the mask set without settings turns them all off.
namespace NORRIRA.Equipment.Qualcomm.Message
{
    using System.Configuration;
    using NORRIRA.Equipment.Qualcomm.Settings;
    using Data = NORRIRA.Core.Data;

    public class EventReportControlRequest : IMessage
    {
        private const byte CommandCode = 0x60;
        private readonly Data request;

        public EventReportControlRequest(bool enable)
        {
            request = new Data();
            request.AddData(CommandCode);
            request.AddData(enable ? (byte)1 : (byte)0);
        }

        public Data Request
        {
            get { return request; }
        }

        public Data Response
        {
            get { return new Data(new[] { CommandCode }); }
        }

        public bool IsResponse(Data message)
        {
            return message != null && message.Count > 0 && message[0] == CommandCode;
        }
    }

    public class EventSetMask : IMessage
    {
        private const byte CommandCode = 0x82;

        // The event ids the mask covers (guess: the diagnostic protocol's 12-bit event id range).
        private const ushort NumberOfEvents = 0x1000;

        private readonly Data request;

        public EventSetMask()
            : this(false)
        {
        }

        public EventSetMask(QualcommSettings settings)
            : this(HasEventOn(settings))
        {
        }

        private EventSetMask(bool enabled)
        {
            HasEnabledEvents = enabled;
            request = new Data();
            request.AddData(CommandCode);
            request.AddData((byte)0); // pad
            request.AddData((byte)0); // first event id (little endian)
            request.AddData((byte)0);
            request.AddData((byte)(NumberOfEvents & 0xFF)); // number of event ids (little endian)
            request.AddData((byte)(NumberOfEvents >> 8));
            for (int i = 0; i < NumberOfEvents / 8; i++)
            {
                request.AddData(enabled ? (byte)0xFF : (byte)0);
            }
        }

        public bool HasEnabledEvents { get; private set; }

        public Data Request
        {
            get { return request; }
        }

        public Data Response
        {
            get { return new Data(new[] { CommandCode }); }
        }

        public bool IsResponse(Data message)
        {
            return message != null && message.Count > 0 && message[0] == CommandCode;
        }

        private static bool HasEventOn(QualcommSettings settings)
        {
            if (settings == null)
            {
                return false;
            }

            foreach (var logMask in new[] { settings.LogMask0, settings.LogMask1, settings.LogMask4, settings.LogMask5, settings.LogMask7, settings.LogMaskB, settings.LogMaskD })
            {
                if (HasEventOn(logMask))
                {
                    return true;
                }
            }

            return false;
        }

        private static bool HasEventOn(LogMaskSettingsBase setting)
        {
            if (setting == null)
            {
                return false;
            }

            foreach (SettingsProperty property in setting.Properties)
            {
                object value = setting[property.Name];
                if (value is LogMaskSettingsBase.EventState && (LogMaskSettingsBase.EventState)value == LogMaskSettingsBase.EventState.On)
                {
                    return true;
                }

                if (value is LogMaskSettingsBase && value != setting && HasEventOn((LogMaskSettingsBase)value))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
