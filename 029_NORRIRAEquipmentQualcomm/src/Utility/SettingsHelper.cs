using System;
using NORRIRA.Core;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Utility
{
    using Data = NORRIRA.Core.Data;
    internal static class SettingsHelper
    {
        /// <summary>
        /// Use to send request send log frames based on setting
        /// </summary>
        /// <param name="settings">Settings object to send log frames</param>
        /// <param name="sendRequest">Delegate to send request data</param>
        /// <param name="sendLog">Delegate to send log frames</param>
        /// <param name="equipmentMonitor">Used to subscribe messages and sent response as a handler</param>
        /// <param name="productIdentity">Identity to product </param>
        internal static void SendRequestBasedOnSettings(
            QualcommSettings settings,
            Action<Data> sendRequest,
            Action<LogFrame> sendLog,
            IEquipmentMonitor equipmentMonitor,
            Identity productIdentity)
        {
            SendRequestBasedOnSettings(
                settings.LogMask1 as LogMaskSettingsLogMask1Generic,
                sendRequest,
                sendLog,
                equipmentMonitor,
                productIdentity);
        }

        /// <summary>
        /// Use to send request send log frames based on setting
        /// </summary>
        /// <param name="logMask1">Settings object to send log frames</param>
        /// <param name="sendRequest">Delegate to send request data</param>
        /// <param name="sendLog">Delegate to send log frames</param>
        /// <param name="equipmentMonitor">Used to subscribe messages and sent response as a handler</param>
        /// <param name="productIdentity">Identity to product </param>
        internal static void SendRequestBasedOnSettings(
            LogMaskSettingsLogMask1Generic logMask1,
            Action<Data> sendRequest,
            Action<LogFrame> sendLog,
            IEquipmentMonitor equipmentMonitor,
            Identity productIdentity)
        {
            if (logMask1 != null)
            {
                if (logMask1.IsLogcodeEnabledInLogmask(0x11EB))
                {
                    var dplLog = new DplLogHelper(
                        sendRequest,
                        sendLog,
                        equipmentMonitor,
                        productIdentity);
                    dplLog.TryEnableDplLog(logMask1);
                }

                sendRequest(new MessageRequest(logMask1.LegacyDebugMessages).Request);
            }
        }
    }
}
