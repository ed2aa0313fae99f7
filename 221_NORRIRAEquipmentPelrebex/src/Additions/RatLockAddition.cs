/*
 * Reads and sets which radio access technology the radio is locked to, through the channel's AT
 * handler. The constructor fixes the four allowed choices, and a null request falls back to WCDMA
 * Preferred. Every read of CurrentLock queries the device again with a five-second timeout rather
 * than relying on the last Lock call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Pelrebex.AT;
using NORRIRA.Services;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Pelrebex.Additions
{
    /// <summary>
    /// Class for rat locking
    /// </summary>
    public class RatLockAddition : AdditionBase, IRatLock, IAddition
    {
        #region members

        private AirInterfaceChannel m_channel;
        private List<TechnologyDescriptor> m_capabilities;
        /// <summary>
        /// Holds the device's last reported lock; null until CurrentLock is first read.
        /// </summary>
        private TechnologyDescriptor m_currentLock;

        private readonly TechnologyDescriptor m_defaultLock;

        #endregion

        #region constructor

        public RatLockAddition(AirInterfaceChannel pelrebexChannel, Synchronizer synchronizer)
            : base(synchronizer)
        {
            // Capabilities returns the technologies in this order.
            m_capabilities = new List<TechnologyDescriptor> { 
                                                                Gsm.TechnologyDescriptor, 
                                                                Wcdma.TechnologyDescriptor, 
                                                                PelrebexAdditionalTechnologies.GsmPreferred, 
                                                                PelrebexAdditionalTechnologies.WcdmaPreferred
                                                            };
            m_defaultLock = PelrebexAdditionalTechnologies.WcdmaPreferred;
            m_channel = pelrebexChannel;
            m_currentLock = null;
        }


        #endregion

        #region Dispose

        /// <summary>
        /// dispose the object
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }

        #endregion

        #region IRatLock Members

        /// <summary>
        /// Gets the capabilities
        /// </summary>
        /// <value>The capabilities.</value>
        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get
            {
                // Returns the stored list itself, typed as IEnumerable.
                return m_capabilities.AsEnumerable();
            }
        }

        /// <summary>
        /// Gets the current lock.
        /// </summary>
        /// <value>The current lock.</value>
        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // Queries the device on every read. If the callback does not run, the previous
                // value, possibly null, is returned.
                UpdateCurrentLock();
                return m_currentLock;
            }
        }

        /// <summary>
        /// Locks the specified technology.
        /// </summary>
        /// <param name="technology">The technology to lock.</param>
        /// <returns>True if successfully done; false otherwise</returns>
        public bool Lock(TechnologyDescriptor technology)
        {
            // Stays false unless the callback runs and SetRatLock reports success. Unlike
            // BandLockAddition, no lock is cached here.
            bool success = false;
            m_channel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5),
              (atHandler) =>
              {
                  // Null means the default, so Lock(null) sets WCDMA Preferred. The technology is
                  // not checked against Capabilities before it is sent.
                  if (technology == null)
                  {
                      technology = m_defaultLock;
                  }
                  success = atHandler.SetRatLock(technology);
              });

            return success;
        }

        /// <summary>
        /// Returns false on every read, whatever Lock did.
        /// </summary>
        public bool IsDeviceRebooted
        {
            get { return false; }
        }

        #endregion

        #region private helpers

        private void UpdateCurrentLock()
        {
            // Whatever GetRatLock returns, including null, becomes the new current lock.
            m_channel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5),
                (atHandler) =>
                {
                    var currentLock = atHandler.GetRatLock();
                    m_currentLock = currentLock;
                });
        }
        #endregion
    }
}
