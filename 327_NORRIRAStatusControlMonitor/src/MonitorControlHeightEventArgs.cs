/*
 * Event data carrying a height value that is set only through the constructor, so subscribers can
 * read it but not change it.
 */
using System;

namespace NORRIRA.StatusControlMonitor
{
    public class MonitorControlHeightEventArgs : EventArgs
    {
        private double m_height;
        public MonitorControlHeightEventArgs(double height)
        {
            Height = height;
        }

        public double Height
        {
            get
            {
                return m_height;
            }
            private set
            {
                m_height = value;
            }
        }
    }
}
