// Written from their callers (they stood nowhere): the log mask setting LogMaskFactory gives when a mask's licence is
// refused (ProductConfigurator and Msm8960Ims then take it as "no mask": its request is empty, so IsNullOrInvalid holds),
// the legacy debug message request SettingsHelper sends (the diagnostic protocol's message command 31 with the level
// as 16 bits, little endian), and the TouchPro configurators' descriptor error text.
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using NORRIRA.Equipment.Qualcomm.Message;

    [Serializable]
    public class InvalidLogMaskSetting : LogMaskSettingsBase
    {
        public InvalidLogMaskSetting(LogMasks logMaskType)
        {
            LogMaskType = logMaskType;
        }

        public LogMasks LogMaskType { get; private set; }

        protected override int LogMaskLength
        {
            get { return 0; }
        }

        protected override Core.Data LogMaskCommand
        {
            get { return new Core.Data(); }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using NORRIRA.Core;

    public class MessageRequest : IMessage
    {
        private const byte CommandCode = 31;
        private readonly Data message;

        public MessageRequest(MessageLevel level)
        {
            this.message = new Data(new byte[] { CommandCode, (byte)((int)level & 0xFF), (byte)(((int)level >> 8) & 0xFF) });
        }

        public Data Request
        {
            get { return this.message; }
        }

        public Data Response
        {
            get { return new Data(new[] { CommandCode }); }
        }

        public bool IsResponse(Data msg)
        {
            return msg != null && msg.Count > 0 && msg[0] == CommandCode;
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    internal static class TouchProStrings
    {
        internal const string descriptorError = "The channel descriptor is not an air interface descriptor.";
    }
}
