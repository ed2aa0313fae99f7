/*
 * Implements a multi-technology RAT lock for Sierra modems through IMultiRatLock, mapping each
 * Sierra RAT mode to the set of technology descriptors it allows. That mapping is a table built in
 * the constructor, which every other member reads. Reading the current lock, listing supported
 * combinations and locking each borrow a SierraAtHandler from AtSupervisor with a 3 second
 * timeout. Lock queries the supported modes in one borrowing and sends the chosen mode in a
 * second. Lock turns the requested technologies into a single mode by matching them against the
 * table as a set, and sends it only if the modem lists that mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Qualcomm.AT;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    [Serializable]
    public class RatLockSierraAddition : QualcommChannelModule, IMultiRatLock
    {
        public DataModel.Name Name
        {
            get { return new DataModel.Name("Sierra Rat Lock Addition"); }
        }

        /// <summary>
        /// Mode-to-technologies table; Automatic maps to an empty array, so an empty request and
        /// the Automatic mode correspond to each other.
        /// </summary>
        private readonly Dictionary<SierraAtHandler.Rat, TechnologyDescriptor[]> sierraRatTechnologyDictitionary;

        public virtual bool Lock(IEnumerable<TechnologyDescriptor> technologies)
        {          
            bool result = false;

            // Materialised once so the supported list is queried a single time and can be tested
            // with Any and Contains without re-enumerating.
            SierraAtHandler.Rat[] supportedRatStates = GetSupportedRatStates().ToArray();

            // Empty when no handler was available or the modem reported no modes; the error is
            // logged and Lock returns false without touching the modem.
            if (supportedRatStates.Any())
            {
                AtSupervisor.UseAtHandler<SierraAtHandler>
                (TimeSpan.FromSeconds(3),
                 atHandler =>
                 {
                     if (atHandler != null)
                     {
                         // For example, {WCDMA, GSM} resolves to GsmUmtsOnly; a request matching
                         // no entry exactly resolves to Automatic, which is still sent if the
                         // modem supports it.
                         SierraAtHandler.Rat ratState = GetRatState(technologies);
                         // A mode the modem does not list is never sent, leaving the result false.
                         if (supportedRatStates.Contains(ratState))
                         {
                             result = atHandler.SetRat(ratState);
                         }
                     }
                 }
                );
            }
            else
            {
                Tracer.Write(Core.Trace.TraceEventType.Error, "Supported rat is null or zero");
            }

            return result;
        }

        public IEnumerable<TechnologyDescriptor> CurrentLock
        {
            get
            {
                // Returned unchanged if no handler was available or the current mode is absent
                // from the table.
                TechnologyDescriptor[] currentTechnologys = new TechnologyDescriptor[] { };
                AtSupervisor.UseAtHandler<SierraAtHandler>
                    (TimeSpan.FromSeconds(3),
                     atHandler =>
                     {
                         if (atHandler != null)
                         {
                             SierraAtHandler.Rat currentRat = atHandler.GetCurrentRat();
                             currentTechnologys = GetTechnologyFromRat(currentRat);
                         }
                     }
                    );

                return currentTechnologys;
            }
        }


        /// <summary>
        /// One array per supported mode found in the table, in the order the modem reports them;
        /// modes absent from the table are skipped, and a reported Automatic contributes an empty
        /// array.
        /// </summary>
        public TechnologyDescriptor[][] SupportedLockCombinations
        {
            get
            {
                IEnumerable<SierraAtHandler.Rat> supportedRatStates = GetSupportedRatStates();

                List<TechnologyDescriptor[]> technologies = new List<TechnologyDescriptor[]>();
                foreach (SierraAtHandler.Rat ratState in supportedRatStates)
                {
                    if (sierraRatTechnologyDictitionary.ContainsKey(ratState))
                    {
                        // Copied with ToArray so callers cannot alter the table's arrays through
                        // the returned combinations.
                        technologies.Add(sierraRatTechnologyDictitionary[ratState].ToArray());
                    }
                }

                return technologies.ToArray();
            }
        }

        public bool IsDeviceRebooted
        {
            get { return false; }
        }

        private IEnumerable<SierraAtHandler.Rat> GetSupportedRatStates()
        {
            // Empty default returned when the handler is null.
            IEnumerable<SierraAtHandler.Rat> supportedRatStates = new SierraAtHandler.Rat[] { };
            AtSupervisor.UseAtHandler<SierraAtHandler>(
                TimeSpan.FromSeconds(3),
                atHandler =>
                {
                    if (atHandler != null)
                    {
                        supportedRatStates = atHandler.GetSupportedRatStates();
                    }
                }
                );

            return supportedRatStates;
        }

        private TechnologyDescriptor[] GetTechnologyFromRat(SierraAtHandler.Rat currentMode)
        {
            var technologys = new TechnologyDescriptor[] { };
            // A mode missing from the table yields an empty array rather than an exception.
            if (sierraRatTechnologyDictitionary.ContainsKey(currentMode))
            {
                technologys = sierraRatTechnologyDictitionary[currentMode];
            }
            return technologys;
        }

        /// <summary>
        /// Every requested technology must be contained in the entry, and the entry must have the
        /// same count, so only an exact match is accepted. For example, {LTE, GSM} is contained in
        /// GsmUmtsLte but that entry has length 3, so it is rejected; GsmLte has length 2 and is
        /// chosen. Because no two table entries hold the same set, the first match is the only
        /// match.
        /// </summary>
        private SierraAtHandler.Rat GetRatState(IEnumerable<TechnologyDescriptor> technologies)
        {
            // A null or empty request short-circuits to Automatic, which releases any lock.
            if (technologies != null && technologies.Any())
            {
                SierraAtHandler.Rat result = SierraAtHandler.Rat.Automatic;
                foreach (var sat in sierraRatTechnologyDictitionary)
                {

                    bool b = true;
                    foreach (var technology in technologies)
                    {
                        b &= sat.Value.Contains(technology);
                    }

                    if (b && sat.Value.Length == technologies.Count())
                    {
                        result = sat.Key;
                        break;
                    }
                }

                return result;
            }

            return SierraAtHandler.Rat.Automatic;
        }

        public RatLockSierraAddition()
            : base()
        {
            // Each mode lists the technologies it permits; entries are compared as sets, so the
            // order within an array does not affect matching.
            sierraRatTechnologyDictitionary = new Dictionary<SierraAtHandler.Rat, TechnologyDescriptor[]>
                {
                    {SierraAtHandler.Rat.Automatic, new TechnologyDescriptor[]{  }},
                    {SierraAtHandler.Rat.Umts3GOnly, new TechnologyDescriptor[]{ Wcdma.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.Gsm2GOnly, new TechnologyDescriptor[]{ Gsm.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.GsmUmtsOnly, new TechnologyDescriptor[]{  Gsm.TechnologyDescriptor, Wcdma.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.LteOnly, new TechnologyDescriptor[]{ Lte.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.GsmUmtsLte, new TechnologyDescriptor[]{ Gsm.TechnologyDescriptor, Wcdma.TechnologyDescriptor, Lte.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.CdmaHrpdGsmUmtsLte ,new TechnologyDescriptor[]{ Cdma2000.TechnologyDescriptor, EvDo.TechnologyDescriptor, Gsm.TechnologyDescriptor, Wcdma.TechnologyDescriptor, Lte.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.CdmaOnly, new TechnologyDescriptor[]{ Cdma2000.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.HrpdOnly, new TechnologyDescriptor[]{ EvDo.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.HybridCdmaHrpd, new TechnologyDescriptor[]{ Cdma2000.TechnologyDescriptor, EvDo.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.CdmaLte, new TechnologyDescriptor[]{ Cdma2000.TechnologyDescriptor, Lte.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.HrpdLte, new TechnologyDescriptor[]{ EvDo.TechnologyDescriptor, Lte.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.CdmaHrpdLte, new TechnologyDescriptor[]{ Cdma2000.TechnologyDescriptor, EvDo.TechnologyDescriptor, Lte.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.CdmaGsmUmts, new TechnologyDescriptor[]{ Cdma2000.TechnologyDescriptor, Gsm.TechnologyDescriptor, Wcdma.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.CdmaHrpdGsmUmts, new TechnologyDescriptor[]{ Cdma2000.TechnologyDescriptor, EvDo.TechnologyDescriptor, Gsm.TechnologyDescriptor, Wcdma.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.UmtsLte, new TechnologyDescriptor[]{ Wcdma.TechnologyDescriptor, Lte.TechnologyDescriptor }},
                    {SierraAtHandler.Rat.GsmLte, new TechnologyDescriptor[]{ Gsm.TechnologyDescriptor, Lte.TechnologyDescriptor }}
                };
        }
    }
}
