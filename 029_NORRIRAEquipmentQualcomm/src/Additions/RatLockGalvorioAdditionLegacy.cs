/*
 * Exposes a Galvorio modem's radio access technology lock through IRatLock by translating between
 * the modem's legacy RAT codes and the GSM and WCDMA technology descriptors. Each member borrows a
 * GalvorioAtHandler from AtSupervisor for a bounded time and does its AT work inside a callback.
 * When the callback receives a null handler it does nothing, and the member returns its starting
 * value: an empty list, null or false. Only GSM and WCDMA are recognised, so other codes are
 * dropped when reading, and any other requested descriptor locks to Automatic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Addition;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Qualcomm.AT;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    [Serializable]
    public class RatLockGalvorioAdditionLegacy : QualcommChannelModule, IRatLock
    {
        /// <summary>
        /// Shared backing list rebuilt on each read of Capabilities; callers receive a view of this
        /// same list, so a later read clears and refills what an earlier caller is holding.
        /// </summary>
        private List<TechnologyDescriptor> capabilities = new List<TechnologyDescriptor>();
        public IEnumerable<NORRIRA.Business.TechnologyDescriptor> Capabilities
        {
            get
            {
                // Cleared first so repeated reads do not pile up duplicate descriptors.
                capabilities.Clear();
                // The supported-RAT query is given a 30 second window, much longer than the
                // current-RAT read.
                AtSupervisor.UseAtHandler<GalvorioAtHandler>
                    (TimeSpan.FromSeconds(30),
                     atHandler =>
                     {
                         if (atHandler != null)
                         {
                             IEnumerable<string> supportedRats = atHandler.GetSupportedRatsLegacy();

                             foreach (string sRat in supportedRats)
                             {
                                 int temp;
                                 // An entry such as "x" fails to parse and is skipped; parsed
                                 // codes that are neither GSM nor WCDMA are also dropped.
                                 if (int.TryParse(sRat, out temp))
                                 {
                                     GalvorioAtHandler.RatLegacy rat = (GalvorioAtHandler.RatLegacy)temp;
                                     if (rat == GalvorioAtHandler.RatLegacy.GSM)
                                     {
                                         capabilities.Add(Gsm.TechnologyDescriptor);
                                     }
                                     else if (rat == GalvorioAtHandler.RatLegacy.WCDMA)
                                     {
                                         capabilities.Add(Wcdma.TechnologyDescriptor);
                                     }

                                 } 
                             }
                         }
                     }
                    );

                return capabilities.AsEnumerable();
            }
        }

        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // Stays null if no handler is available or the modem reports any RAT other than
                // GSM or WCDMA, for example Automatic.
                TechnologyDescriptor currentTechnology = null;
                AtSupervisor.UseAtHandler<GalvorioAtHandler>
                    (TimeSpan.FromSeconds(3),
                     atHandler =>
                     {
                         if (atHandler != null)
                         {
                             GalvorioAtHandler.RatLegacy currentRat = atHandler.GetCurrentRatLegacy();
                             switch (currentRat)
                             {
                                 case GalvorioAtHandler.RatLegacy.GSM:
                                     currentTechnology = Gsm.TechnologyDescriptor;     
                                     break;
                                 case GalvorioAtHandler.RatLegacy.WCDMA:
                                     currentTechnology = Wcdma.TechnologyDescriptor;     
                                     break;
                             }
                         }
                         
                     }
                    );
                return currentTechnology;
            }
        }

        public bool IsDeviceRebooted
        {
            // Constant false: this lock is never reported as having restarted the device.
            get { return false; }
        }

        public bool Lock(TechnologyDescriptor technology)
        {
            bool success = false;
            GalvorioAtHandler.RatLegacy rat = GalvorioAtHandler.RatLegacy.Automatic;

            // A null descriptor asks for automatic selection; a non-null descriptor matching
            // neither branch also ends at Automatic through the initial value.
            if (technology == null)
            {
                rat = GalvorioAtHandler.RatLegacy.Automatic;
            }
            else if (technology == Gsm.TechnologyDescriptor)
            {
                rat = GalvorioAtHandler.RatLegacy.GSM;
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                rat = GalvorioAtHandler.RatLegacy.WCDMA;
            }

            AtSupervisor.UseAtHandler<GalvorioAtHandler>
                (TimeSpan.FromSeconds(10),
                 atHandler =>
                 {
                     if (atHandler != null)
                     {
                         // The handler's own command timeout is set to the same 10 seconds as the
                         // supervisor window before the set command is sent.
                         atHandler.Timeout = TimeSpan.FromSeconds(10);
                         success = atHandler.SetRatLegacy(rat);
                     }
                 }
                );

            // False when no handler was available or SetRatLegacy reported failure.
            return success;
        }

        public Name Name
        {
            get
            {
                return new Name("Galvorio Rat Lock Addition");
            }
        }
    }
}
