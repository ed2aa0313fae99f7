/*
 * Implements the IRatLock contract over the terminal's AT channel, and Capabilities always offers
 * GSM and WCDMA. Lock probes the terminal with TestSystem(1) and then sends SystemLock for the
 * requested technology. CurrentLock holds only the last technology the terminal answered OK to,
 * and it is cleared at the start of every attempt. The channel is not serialized, so after
 * deserialization Lock sends nothing and returns false.
 */
using System;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.AT;

using NORRIRA.Business;

namespace NORRIRA.Equipment.Nokia.Additions
{
    /// <summary>
    /// RatLockAddition
    /// </summary>
    [Serializable]
    public class RatLockAddition : AdditionBase, IRatLock
    {
        #region Fields
        /// <summary>
        /// NokiaTraceChannel
        /// </summary>
        [NonSerialized]
        private NokiaTraceChannel m_channel;
        #endregion

        #region Fields
        /// <summary>
        /// CurrentLock
        /// </summary>
        private TechnologyDescriptor m_currentLock;
        #endregion

        #region IRatLock Members
        /// <summary>
        /// Capabilities
        /// </summary>
        public System.Collections.Generic.IEnumerable<TechnologyDescriptor> Capabilities
        {
            get
            {
                // A new list is built on each read, so callers may change it freely.
                System.Collections.Generic.List<TechnologyDescriptor> lockList = new System.Collections.Generic.List<TechnologyDescriptor>();

                lockList.Add(Gsm.TechnologyDescriptor);
                lockList.Add(Wcdma.TechnologyDescriptor);
                
                return lockList;
            }
        }
        /// <summary>
        /// CurrentLock
        /// </summary >
        public TechnologyDescriptor CurrentLock
        {
            get
            {
                return m_currentLock;
            }
            private set
            {
                m_currentLock = value;
            }
        }
        /// <summary>
        /// Lock
        /// </summary >
        public bool Lock(TechnologyDescriptor technology)
        {
            bool locked = false;

            // This is cleared first so that a failed or skipped attempt reports no lock rather
            // than the previous one.
            CurrentLock = null;
            ResponseFrame response = null;

            if (m_channel != null)
            {
                // The call waits at most five seconds for the AT handler. A reply that is not a
                // StatusResponseFrame counts as failure, and SystemLock is sent only after the
                // probe returns Ok.
                m_channel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), delegate(NokiaATHandler atHandler)
                {
                    response = atHandler.TestSystem(1) as StatusResponseFrame;

                    if (response != null)
                    {
                        if (((StatusResponseFrame)response).Status == StatusResponseFrame.ATStatus.Ok)
                        {
                            response = atHandler.SystemLock(technology) as StatusResponseFrame;

                            if (response != null)
                            {
                                if (((StatusResponseFrame)response).Status == StatusResponseFrame.ATStatus.Ok)
                                {
                                    locked = true;
                                    // The technology is recorded only after both commands answer
                                    // Ok.
                                    CurrentLock = technology;
                                }
                            }
                        }
                    }
                });
            }

            return locked;
        }
        /// <summary>
        /// IsDeviceRebooted
        /// </summary>
        public bool IsDeviceRebooted
        {
            // This is always false, so a lock is never reported as having rebooted the device.
            get { return false; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// RatLockAddition
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="synchronizer"></param>
        public RatLockAddition(NokiaTraceChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer)
            : base(synchronizer)
        {
            // No technology is locked until Lock succeeds, and the synchronizer goes only to the
            // base class.
            m_channel = channel;
            CurrentLock = null;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// OnDispose
        /// </summary>
        /// <param name="disposing"></param>

        protected override void OnDispose(bool disposing)
        {
        }
        #endregion
    }
}
