using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// PortAccessor class.  
    /// </summary>
    public class PortAccessor
    {
        /// <summary>
        /// m_instance is used to store the singleton instance.
        /// </summary>
        private static readonly PortAccessor m_instance = new PortAccessor();
        private object m_syncObject;
        /// <summary>
        /// m_lockList is used to store the locked port.
        /// </summary>
        private List<PortName> m_lockList;
        /// <summary>
        /// Get singleton PortAccessor instance.
        /// </summary>
        public static PortAccessor Instance
        {
            get
            {
                return m_instance;
            }
        }
        /// <summary>
        /// Prevents a default instance of the <see cref="PortAccessor"/> class from being created.
        /// </summary>
        private PortAccessor()
        {
            m_syncObject = new object();
            m_lockList = new List<PortName>();
        }
        /// <summary>
        /// Locks the specified port name.
        /// </summary>
        /// <param name="portName">The port name type.</param>
        /// <returns></returns>
        public bool Lock(PortName portName)
        {
            lock (m_syncObject)
            {
                bool ret = false;
                if (!m_lockList.Contains(portName))
                {
                    m_lockList.Add(portName);
                    ret = true;
                }
                return ret;
            }
        }

        /// <summary>
        /// Releases the specified port name.
        /// </summary>
        /// <param name="portName">The port name type.</param>
        public void Release(PortName portName)
        {
            lock (m_syncObject)
            {
                m_lockList.RemoveAll(item => item == portName);
            }
        }

        /// <summary>
        /// Determines whether the specified port name is locked.
        /// </summary>
        /// <param name="portName">The port name type.</param>
        /// <returns>
        ///     <c>true</c> if the specified port name is locked; otherwise, <c>false</c>.
        /// </returns>
        public bool IsLocked(PortName portName)
        {
            lock (m_syncObject)
            {
                return m_lockList.Contains(portName);
            }
        }
    }
}
