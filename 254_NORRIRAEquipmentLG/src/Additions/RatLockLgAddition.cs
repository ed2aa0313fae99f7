/*
 * Exposes RAT locking for an LG modem through IRatLock, mapping the handler's RatLg modes to GSM,
 * WCDMA and LTE descriptors. Capabilities asks the modem for its supported modes on every read and
 * keeps only the single-technology ones. CurrentLock and Lock borrow the LgAtHandler through
 * AtSupervisor with a three-second timeout. Both skip their work when the handler passed to the
 * callback is null, and convert between descriptor and mode inside the callback. A null lock
 * selects the combined 2G/3G/LTE mode, which reads back as null.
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
    internal class RatLockLgAddition : LgChannelModule, IRatLock
    {
        public RatLockLgAddition()
        {
            // The list is created once here and reused by every Capabilities read.
            m_capabilities = new List<TechnologyDescriptor>();
        }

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
                // The list is cleared and refilled from the modem on each read. AsEnumerable
                // returns this same list, so a sequence from an earlier read reflects the latest
                // refill. If the handler is null or the callback does not run, the result is
                // empty.
                m_capabilities.Clear();
                AtSupervisor.UseAtHandler<LgAtHandler>(TimeSpan.FromSeconds(3.0),
                    delegate(LgAtHandler atHandler)
                    {
                        if (atHandler != null)
                        {
                            IEnumerable<LgAtHandler.RatLg> supportedRats = atHandler.GetSupportedRats();
                            foreach (LgAtHandler.RatLg rat in supportedRats)
                            {
                                // Only single-technology modes become capabilities; combined modes
                                // such as Triple2G3GLte fall through unmatched. For example, a
                                // modem reporting Single2G, SingleLte and Triple2G3GLte yields GSM
                                // and LTE.
                                switch (rat)
                                {
                                    case LgAtHandler.RatLg.Single2G:
                                        m_capabilities.Add(NORRIRA.Business.Gsm.TechnologyDescriptor);
                                        break;

                                    case LgAtHandler.RatLg.Single3G:
                                        m_capabilities.Add(NORRIRA.Business.Wcdma.TechnologyDescriptor);
                                        break;

                                    case LgAtHandler.RatLg.SingleLte:
                                        m_capabilities.Add(NORRIRA.Business.Lte.TechnologyDescriptor);
                                        break;
                                }
                            }
                        }
                    });

                return m_capabilities.AsEnumerable();
            }
        }

        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // This stays null when the handler is null or the current mode is not one of the
                // three single modes. One such mode is Triple2G3GLte, which Lock sets for a null
                // technology.
                TechnologyDescriptor currentTechnology = null;
                AtSupervisor.UseAtHandler<LgAtHandler>(TimeSpan.FromSeconds(3.0),
                    delegate(LgAtHandler atHandler)
                    {
                        if (atHandler != null)
                        {
                            LgAtHandler.RatLg ratLg = atHandler.GetCurrentRatLg();

                            switch (ratLg)
                            {
                                case LgAtHandler.RatLg.Single2G:
                                    currentTechnology = NORRIRA.Business.Gsm.TechnologyDescriptor;
                                    break;
                                case LgAtHandler.RatLg.Single3G:
                                    currentTechnology = NORRIRA.Business.Wcdma.TechnologyDescriptor;
                                    break;
                                case LgAtHandler.RatLg.SingleLte:
                                    currentTechnology = NORRIRA.Business.Lte.TechnologyDescriptor;
                                    break;
                            }
                        }
                    });
                return currentTechnology;
            }
        }

        public bool Lock(TechnologyDescriptor technology)
        {
            bool success = false;
            LgAtHandler.RatLg rat = LgAtHandler.RatLg.Triple2G3GLte;

            // A null technology means no lock: the combined Triple2G3GLte mode, which CurrentLock
            // reads back as null.
            if (technology == null)
            {
                rat = LgAtHandler.RatLg.Triple2G3GLte;
            }
            else if (technology == NORRIRA.Business.Gsm.TechnologyDescriptor)
            {
                rat = LgAtHandler.RatLg.Single2G;
            }
            else if (technology == NORRIRA.Business.Wcdma.TechnologyDescriptor)
            {
                rat = LgAtHandler.RatLg.Single3G;
            }
            else if (technology == NORRIRA.Business.Lte.TechnologyDescriptor)
            {
                rat = LgAtHandler.RatLg.SingleLte;
            }
            else
            {
                // Descriptors other than GSM, WCDMA and LTE are traced and rejected with false
                // before the modem is contacted. This includes the CDMA descriptors that the G13
                // variant accepts.
                Tracer.Write(TraceCategory.Exception | TraceCategory.Parser, TraceEventType.Error, L.U("NORRIRA.Equipment.LG", "Unexpected technology lock: '{0}'"), (technology == null ? string.Empty : technology.Name.Content));

                return false;
            }

            AtSupervisor.UseAtHandler<LgAtHandler>(TimeSpan.FromSeconds(3.0),
                 delegate(LgAtHandler atHandler)
                 {
                     // A null handler leaves success false, so the caller sees a failed lock.
                     if (atHandler != null)
                     {
                         success = atHandler.SetRatLg(rat);
                     }
                 });

            return success;
        }

        public bool IsDeviceRebooted
        {
            // False here, in contrast with the G13 variant, which reports true.
            get { return false; }
        }
    }
}
