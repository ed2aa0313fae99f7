/*
 * Defines the abstract source of a status reading, a name plus a GetData method that builds a
 * fresh ItemData, and one implementation that rates the machine's load from two Windows
 * performance counters. ComputerPerformance opens its counters once in the constructor, samples
 * them on each GetData call, maps the samples to a Status and formats them into a two-line
 * description. If the counters cannot be opened, it keeps working and reports a fixed unavailable
 * message instead.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace NORRIRA.StatusControlMonitor
{
    #region StatusIndicatorImplementor
    /// <summary>
    /// This wrapper contains all of the implementation-specific details associated with a
    /// status indicator. This prevents tightly coupling the display logic with a specific
    /// implementation.
    /// </summary>
    public abstract class StatusIndicatorImplementor
    {          
        /// <summary>
        /// Implementations return a new item on each call, with Name set from the Name property as
        /// ComputerPerformance does.
        /// </summary>
        internal abstract ItemData GetData();
        internal abstract string Name
        {            
            get; 
        }        
    }
    #endregion

    #region ComputerPerformance
    //Get CPU performance
    //Reference: http://support.microsoft.com/default.aspx?scid=kb;en-us;Q282358
    public class ComputerPerformance : StatusIndicatorImplementor, IDisposable
    {
        #region Constructor
        public ComputerPerformance()
            : base()
        {
            // An InvalidOperationException while opening either counter leaves both counters null,
            // which GetData treats as unavailable.
            try
            {
                m_cpuCounter = new PerformanceCounter(@"Processor", @"% Processor Time", "_Total");
                m_memoryCounter = new PerformanceCounter(@"Memory", @"Available MBytes");
            }
            catch (InvalidOperationException)
            {
                m_cpuCounter = null;
                m_memoryCounter = null;
            }
        }
        #endregion

        #region IDisposable implementation
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize (this);
        }
        #endregion

        /// <summary>
        /// Counters are disposed only on an explicit Dispose; the flag is set on any call, so later
        /// calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.m_disposed)
            {
                if (disposing)
                {
                    if (m_cpuCounter != null) m_cpuCounter.Dispose();
                    if (m_memoryCounter != null) m_memoryCounter.Dispose();
                }
            }
            m_disposed = true;
        }

        #region StatusIndicatorImplementor Abstract Methods

        internal override string Name
        {
            get { return "Computer Performance"; }
        }

        internal override ItemData GetData()
        {
            //Implement the abstract method        
            ItemData itemData = new ItemData();
            itemData.Name = Name;

            string description = string.Empty;
            // Both counters must exist; otherwise State keeps the enum's default value and only
            // the unavailable message is set.
            if (m_cpuCounter != null && m_memoryCounter != null)
            {     
                float cpuPerformance = m_cpuCounter.NextValue();
                float memoryPerformance = m_memoryCounter.NextValue();

                // CPU above 95 wins outright; otherwise memory above 95 gives ConnectionError,
                // either value above 75 gives Degraded, and anything else is Connected. For
                // example CPU 80 with memory 60 is Degraded, while CPU 96 is ConnectionError
                // whatever the memory reading.
                if (cpuPerformance > 95)
                {
                    itemData.State = Status.ConnectionError;
                }
                else
                {
                    if (memoryPerformance > 95)
                    {
                        itemData.State = Status.ConnectionError;
                    }
                    else if ((memoryPerformance > 75) || (cpuPerformance > 75))
                    {
                        itemData.State = Status.Degraded;
                    }
                    else 
                    {
                        itemData.State = Status.Connected;
                    }
                }
                // F2 gives two decimals, so 12.5 reads "CPU: 12.50%", and the memory line follows
                // on a new line; the decimal separator follows the current culture.
                description = string.Format(CultureInfo.CurrentCulture, "CPU: {0}%", cpuPerformance.ToString("F2", CultureInfo.CurrentCulture));
                description = description + Environment.NewLine + string.Format(CultureInfo.CurrentCulture, "Memory: {0} Mb", memoryPerformance.ToString("F2", CultureInfo.CurrentCulture));
            }
            else
            {
                description = "Performance counters not available.";
            }
            itemData.Description = description;
            return itemData;
        }
        #endregion

        #region Private Fields
        private PerformanceCounter m_cpuCounter;
        private PerformanceCounter m_memoryCounter;
        private bool m_disposed = false;
        #endregion
    }
    #endregion
}
