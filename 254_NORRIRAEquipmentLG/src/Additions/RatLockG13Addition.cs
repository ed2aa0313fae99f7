/*
 * Exposes radio-access-technology locking for a G13 modem as an IRatLock module. It translates
 * between the program's technology descriptors and the handler's Rat enum. Capabilities is a fixed
 * set of four descriptors: LTE, CDMA, EV-DO and CDMA2000. CurrentLock and Lock each borrow the
 * G13AtHandler through AtSupervisor with a three-second timeout, then read or set the RAT inside
 * the callback. A null technology stands for the Gmss mode in both directions, and
 * IsDeviceRebooted reports true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Equipment.LG.AT;
using NORRIRA.Equipment.LG.Modules;
using NORRIRA.Domain.Addition;
using NORRIRA.Core.Trace;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.Additions
{
    [Serializable]
    internal class RatLockG13Addition : LgChannelModule, IRatLock
    {
        public Name Name
        {
            get
            {
                return new Name(L.U("NORRIRA.Equipment.LG", "Ratlock"));
            }
        }

        List<TechnologyDescriptor> m_capabilities;
        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get
            {
                // The list is filled on the first read while it is empty. Later reads return the
                // same four entries without adding them again.
                if (m_capabilities.Count == 0)
                {
                    m_capabilities.Add(NORRIRA.Business.Lte.TechnologyDescriptor);
                    m_capabilities.Add(NORRIRA.Business.Cdma.TechnologyDescriptor);
                    m_capabilities.Add(NORRIRA.Business.EvDo.TechnologyDescriptor);
                    m_capabilities.Add(NORRIRA.Business.Cdma2000.TechnologyDescriptor);
                }

                return m_capabilities.AsEnumerable();
            }
        }

        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // This stays null if the callback does not run or the modem reports a Rat outside
                // these cases, so null is also what callers see when no single technology is
                // locked.
                TechnologyDescriptor currentTechnology = null;
                AtSupervisor.UseAtHandler<G13AtHandler>(TimeSpan.FromSeconds(3.0),
                    delegate(G13AtHandler atHandler)
                    {
                        G13AtHandler.Rat rat = atHandler.GetCurrentRat();
                        switch (rat)
                        {
                            case G13AtHandler.Rat.LteAutomatic:
                                currentTechnology = NORRIRA.Business.Lte.TechnologyDescriptor;
                                break;

                            // LteManual is collapsed onto LTE after a warning trace, so callers
                            // cannot tell manual LTE selection from automatic selection.
                            case G13AtHandler.Rat.LteManual:
                                Tracer.Write(TraceCategory.Exception | TraceCategory.Parser, TraceEventType.Warning, L.U("NORRIRA.Equipment.LG", "Will not report LTE_Manual."));
                                currentTechnology = NORRIRA.Business.Lte.TechnologyDescriptor;
                                break;
                            case G13AtHandler.Rat.CdmaHrpdOnly:
                                currentTechnology = NORRIRA.Business.EvDo.TechnologyDescriptor;
                                break;
                            case G13AtHandler.Rat.CdmaHybrid:
                                currentTechnology = NORRIRA.Business.Cdma.TechnologyDescriptor;
                                break;
                            // Gmss is the mode Lock writes for a null technology, so reading it
                            // back gives null and the two members round-trip.
                            case G13AtHandler.Rat.Gmss:
                                currentTechnology = null;
                                break;
                            case G13AtHandler.Rat.Cdma1xRttOnly:
                                currentTechnology = NORRIRA.Business.Cdma2000.TechnologyDescriptor;
                                break;
                        }
                    });
                return currentTechnology;
            }
        }

        public bool Lock(TechnologyDescriptor technology)
        {
            bool success = false;
            G13AtHandler.Rat rat = G13AtHandler.Rat.Gmss;

            // A null technology means releasing the lock: it selects Gmss, the mode that
            // CurrentLock reports as null.
            if (technology == null)
            {
                rat = G13AtHandler.Rat.Gmss;
            }
            else if (technology == NORRIRA.Business.Lte.TechnologyDescriptor)
            {
                rat = G13AtHandler.Rat.LteAutomatic;
            }
            else if (technology == NORRIRA.Business.Cdma.TechnologyDescriptor)
            {
                rat = G13AtHandler.Rat.CdmaHybrid;
            }
            else if (technology == NORRIRA.Business.EvDo.TechnologyDescriptor)
            {
                rat = G13AtHandler.Rat.CdmaHrpdOnly;
            }
            else if (technology == NORRIRA.Business.Cdma2000.TechnologyDescriptor)
            {
                rat = G13AtHandler.Rat.Cdma1xRttOnly;
            }
            else
            {
                // Any descriptor other than the four capabilities is traced as an error and
                // rejected with false before the modem is contacted.
                Tracer.Write(TraceCategory.Exception | TraceCategory.Parser, TraceEventType.Error, L.U("NORRIRA.Equipment.LG", "Unexpected technology lock: '{0}'"), (technology == null ? string.Empty : technology.Name.Content));

                return false;
            }

            // success stays false unless the callback runs and SetRat reports success.
            AtSupervisor.UseAtHandler<G13AtHandler>(TimeSpan.FromSeconds(3.0),
                 delegate(G13AtHandler atHandler)
                 {
                     success = atHandler.SetRat(rat);
                 });

            return success;
        }

        /// <summary>
        /// Always true for this modem type, whereas the LG variant reports false.
        /// </summary>
        public bool IsDeviceRebooted
        {
            get { return true; }
        }
    }
}
