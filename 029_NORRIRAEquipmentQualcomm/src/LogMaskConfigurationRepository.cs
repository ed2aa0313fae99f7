namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.Linq;
    using NORRIRA.Core;

    /// <summary>
    /// The log mask command of each log mask settings group (it stood nowhere; written from LogMaskSettingsBase's calls
    /// and its 16-byte header). A group LogMaskN sets the mask of the diagnostic monitor's equipment N (the first hex
    /// digit of the log codes it holds: 1 CDMA, 4 WCDMA, 5 GSM, 7 UMTS, B LTE, ...): the command is the log configuration
    /// command (0x73), its "set mask" operation (3), the equipment and the number of mask bits, each 4 bytes, low byte
    /// first; the mask (one bit per log code, LogDictionary's codes of that equipment) follows.
    /// </summary>
    internal sealed class LogMaskConfigurationRepository
    {
        private const uint LogConfigCommand = 0x73;
        private const uint SetMaskOperation = 3;

        private static readonly LogMaskConfigurationRepository instance = new LogMaskConfigurationRepository();

        private LogMaskConfigurationRepository()
        {
        }

        public static LogMaskConfigurationRepository Instance
        {
            get { return instance; }
        }

        /// <summary>Gets the number of mask bytes of a group: room for its equipment's highest known log code.</summary>
        public int GetLogMaskLength(Type settingsType)
        {
            return (this.GetItemCount(settingsType) + 7) / 8;
        }

        /// <summary>Gets the 16-byte header of a group's log mask command.</summary>
        public Data GetLogMaskCommand(Type settingsType)
        {
            var command = new Data();
            AddUInt32(command, LogConfigCommand);
            AddUInt32(command, SetMaskOperation);
            AddUInt32(command, (uint)GetEquipment(settingsType));
            AddUInt32(command, (uint)this.GetItemCount(settingsType));
            return command;
        }

        private int GetItemCount(Type settingsType)
        {
            int equipment = GetEquipment(settingsType);
            var codes = LogDictionary.Instance.Values.Values.Where(code => (code >> 12) == equipment).Select(code => code & 0x0FFF);
            return codes.Any() ? codes.Max() + 1 : 0;
        }

        // The equipment a group's name tells (LogMaskSettingsLogMask1Generic, LogMaskSettingsMsm8960LogMask1Ims,
        // LogMaskSettingsLogMaskBTdd, ...): the first LogMask-named type of its hierarchy.
        private static int GetEquipment(Type settingsType)
        {
            for (var type = settingsType; type != null && type != typeof(LogMaskSettingsBase); type = type.BaseType)
            {
                int at = type.Name.LastIndexOf("LogMask", StringComparison.Ordinal);
                int equipment;
                if (at >= 0 && at + 7 < type.Name.Length &&
                    int.TryParse(type.Name.Substring(at + 7, 1), System.Globalization.NumberStyles.HexNumber, null, out equipment))
                {
                    return equipment;
                }
            }

            throw new ArgumentException("Not a log mask group: " + settingsType, "settingsType");
        }

        private static void AddUInt32(Data data, uint value)
        {
            data.AddData(BitConverter.GetBytes(value));
        }
    }
}
