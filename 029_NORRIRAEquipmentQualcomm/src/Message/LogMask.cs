/*
 * Carries a log mask either taken live from a LogMaskSettingsBase or given directly as raw bytes;
 * Request and Response return the same data, so a reply is recognised as an echo of the mask.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class LogMask : IMessage
    {
	    private NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase m_logMaskSetting;
        private NORRIRA.Core.Data m_request;

        // The mask of a log mask setting (ProductConfigurator's activate sequence): Request and Response read it.
        public LogMask(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase logMaskSetting)
        {
            m_logMaskSetting = logMaskSetting;
        }

        public LogMask(NORRIRA.Core.Data request)
        {
            m_request = new NORRIRA.Core.Data();
            m_request = request;
        }

        #region IMessage Members

        public NORRIRA.Core.Data Request
        {
            // The settings object takes precedence whenever present, and its LogMask is read on
            // every access, so later changes to the setting show up here.
            get { return m_logMaskSetting != null ? m_logMaskSetting.LogMask : m_request; }
        }

        public NORRIRA.Core.Data Response
        {
            get { return m_logMaskSetting != null ? m_logMaskSetting.LogMask: m_request; }
        }

        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return (message.IndexOf(Response.GetInternalData(), 0, Response.Count - 1, NORRIRA.Core.Data.Match.Full) == 0);
        }
    }
}
        #endregion
