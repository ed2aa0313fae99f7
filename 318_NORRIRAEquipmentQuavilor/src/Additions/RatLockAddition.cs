/*
 * Locks the device radio to GSM, WCDMA or LTE, or releases the lock, through the Quavilor AT
 * supervisor held since construction. CurrentLock and Lock each borrow an AT handler, check it
 * with Validate, and translate between technology descriptors and RatMode values. A null
 * descriptor maps to RatMode.Multi, and CurrentLock reports Multi back as null. If the supervisor
 * is missing, as after dispose clears it, or the handler is unusable, CurrentLock yields null and
 * Lock yields false rather than throwing.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Additions
{
    /// <summary>
    /// Addition lets a user lock radio on ue to a specific technology.
    /// </summary>
    [Serializable()]
    class RatLockAddition : QuavilorAdditionBase, IRatLock
    {
        #region Public Methods and operators

        /// <summary>
        /// Property returns false, the device is not rebooted by a lock.
        /// </summary>
        public bool IsDeviceRebooted
        {
            get { return false; }
        }

        /// <summary>
        /// Property returns the technologies that can be locked.
        /// </summary>
        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get
            {
                // A new list is built on each read, so callers may change it without affecting the
                // addition; it always holds the same three technologies.
                var properties = new List<TechnologyDescriptor>();

                properties.Add(Gsm.TechnologyDescriptor);
                properties.Add(Wcdma.TechnologyDescriptor);
                properties.Add(Lte.TechnologyDescriptor);

                return properties;
            }
        }

        /// <summary>
        /// Property returns the current RAT in Lte, Wcdma, Gsm or null if no RAT.
        /// </summary>
        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // Stays null when the supervisor is missing, the handler is null or fails
                // Validate, or the mode is Multi or any value without a case below.
                TechnologyDescriptor currentTechnology = null;
                if (AtSupervisor != null)
                {
                    AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), atHandler =>
                    {
                        if (atHandler == null || !atHandler.Validate())
                        {
                            return;
                        }

                        RatMode mode = atHandler.CurrentLock;
                        switch (mode)
                        {
                            case RatMode.Gsm:
                                currentTechnology = Gsm.TechnologyDescriptor;
                                break;

                            case RatMode.Wcdma:
                                currentTechnology = Wcdma.TechnologyDescriptor;
                                break;

                            case RatMode.Lte:
                                currentTechnology = Lte.TechnologyDescriptor;
                                break;

                            case RatMode.Multi:
                                break;
                        }
                    });
                }

                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "RatLockAddition.CurrentLock: {0}",
                             currentTechnology != null ? currentTechnology.Name : "None");
                return currentTechnology;
            }
        }

        /// <summary>
        /// Method locks UE to Lte, Wcdma, Gsm or unlock.
        /// </summary>
        /// <returns>Returns true if no error has occured, otherwise false.</returns>
        public bool Lock(TechnologyDescriptor technology)
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "RatLockAddition.Lock({0})",
                         technology != null ? technology.Name : "None");

            // None is only a starting value: every branch below either assigns a mode or throws. A
            // descriptor other than the three in Capabilities, compared with ==, raises
            // NotSupportedException.
            RatMode ratMode = RatMode.None;
            if (technology == Gsm.TechnologyDescriptor)
            {
                ratMode = RatMode.Gsm;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                ratMode = RatMode.Wcdma;
            }
            else if (technology == Lte.TechnologyDescriptor)
            {
                ratMode = RatMode.Lte;
            }
            else if (technology == null)
            {
                ratMode = RatMode.Multi;
            }
            else
            {
                throw new NotSupportedException("Technology mode not supported.");
            }

            bool success = false;
            if (AtSupervisor != null)
            {
                // The handler wait is 40 seconds when releasing the lock to Multi and 20 seconds
                // for a single technology.
                AtSupervisor.UseAtHandler(ratMode == RatMode.Multi ? TimeSpan.FromSeconds(40) : TimeSpan.FromSeconds(20),
                                          atHandler =>
                                          {
                                              if (atHandler == null || !atHandler.Validate())
                                              {
                                                  return;
                                              }
                                              // success stays false unless the handler runs,
                                              // passes Validate and SetCurrentLock reports true;
                                              // that value is returned unchanged.
                                              success = atHandler.SetCurrentLock(ratMode);
                                          });
            }

            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "RatLockAddition.Lock: {0}", success);
            return success;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Constructor creates an instance of RatLockAddition.
        /// </summary>
        /// <param name="channel"> Channel. </param>
        /// <param name="synchronizer"> Synchronizer</param>
        /// <param name="atSupervisor"> atSupervisor</param>
        internal RatLockAddition(DiagnosticChannel channel, Synchronizer synchronizer, QuavilorAtSupervisor atSupervisor)
            : base(channel, synchronizer)
        {
            AtSupervisor = atSupervisor;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the supervisor makes later CurrentLock reads return null and Lock calls
                // return false, since both skip the handler when it is null.
                AtSupervisor = null;
            }

            base.OnDispose(disposing);
        }

        #endregion

        #region Private methods and operators

        private QuavilorAtSupervisor AtSupervisor { get; set; }

        #endregion
    }
}
