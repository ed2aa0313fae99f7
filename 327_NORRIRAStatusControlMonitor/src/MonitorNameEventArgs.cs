/*
 * Event data carrying a monitor name given at construction; MonitorName has a public setter, so
 * handlers can replace it.
 */
using System;

namespace NORRIRA.StatusControlMonitor
{
    public class MonitorNameEventArgs : EventArgs
    {
        private string m_monitorName; //monitor name
        public MonitorNameEventArgs(string name)
        {
            MonitorName = name;
        }

        public string MonitorName
        {
            get
            {
                return m_monitorName;
            }
            set
            {
                m_monitorName = value;
            }
        }
    }
}
