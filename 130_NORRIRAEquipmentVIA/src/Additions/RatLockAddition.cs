/*
 * Exposes a radio-technology lock for a VIA channel module: it reports which technologies can be
 * locked, reads the current preferred mode and sets a new one. Each read or write borrows an AT
 * handler from the inherited AtSupervisor with a three-second timeout. Lock maps a technology
 * descriptor to a PrefMode, and CurrentLock maps a PrefMode back to a descriptor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.VIA.Modules;
using NORRIRA.Equipment.VIA.AT;

namespace NORRIRA.Equipment.VIA.Additions
{
    public class RatLockAddition : VIAChannelModule, IRatLock
    {
        /// <summary>
        /// Stays empty until the Capabilities getter first fills it.
        /// </summary>
        private List<TechnologyDescriptor> capabilities;

        public RatLockAddition()
        {
            this.capabilities = new List<TechnologyDescriptor>();
        }

        #region IAddition Members

        public Name Name
        {
            get
            {
                return new Name(VIAStrings.Get("RatLockAddition.Name"));
            }
        }

        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get
            {
                // The list is filled only on the first read, so later reads return the same three
                // descriptors without adding duplicates.
                if (capabilities.Count == 0)
                {
                    capabilities.Add(NORRIRA.Business.Cdma.TechnologyDescriptor);
                    capabilities.Add(NORRIRA.Business.Cdma2000.TechnologyDescriptor);
                    capabilities.Add(NORRIRA.Business.EvDo.TechnologyDescriptor);
                }
                return capabilities.AsEnumerable();
            }
        }
        #endregion

        #region IRatLock Members

        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // Stays null when no handler is passed or the mode is neither Cdma nor Hdr; the
                // result is whatever the delegate assigned by the time UseAtHandler returns.
                TechnologyDescriptor currentTechnology = null;
                AtSupervisor.UseAtHandler<VIAAtHandler>(TimeSpan.FromSeconds(3), delegate(VIAAtHandler atHandler)
                {
                    if (atHandler != null)
                    {
                        PrefMode pm = atHandler.QueryCurrentPrefMode();
                        switch (pm)
                        {
                            case PrefMode.Cdma:
                                {
                                    currentTechnology = NORRIRA.Business.Cdma2000.TechnologyDescriptor;
                                    break;
                                }
                            case PrefMode.Hdr:
                                {
                                    currentTechnology = NORRIRA.Business.EvDo.TechnologyDescriptor;
                                    break;
                                }
                        }

                    }
                });

                return currentTechnology;
            }
        }

        public bool Lock(TechnologyDescriptor technology)
        {
            bool success = false;
            // Cdma is kept when the descriptor matches none of the branches below. For example,
            // null or Cdma gives CdmaHdrHyrbid, EvDo gives Hdr, and Cdma2000 gives Cdma.
            PrefMode mode = PrefMode.Cdma;

            if (technology == null)
               mode = PrefMode.CdmaHdrHyrbid;
            else if (technology == NORRIRA.Business.Cdma2000.TechnologyDescriptor)
                mode = PrefMode.Cdma;
            else if (technology == EvDo.TechnologyDescriptor)
                mode = PrefMode.Hdr;
            else if (technology == NORRIRA.Business.Cdma.TechnologyDescriptor)
                mode = PrefMode.CdmaHdrHyrbid;

            AtSupervisor.UseAtHandler<VIAAtHandler>(TimeSpan.FromSeconds(3), delegate(VIAAtHandler atHandler)
            {
                // success stays false when no handler is passed, so a false result covers both a
                // refused command and one that was never sent.
                if (atHandler != null)
                    success = atHandler.SetPrefMode(mode);
            });

            return success;
        }

        public bool IsDeviceRebooted
        {
            get
            {
                // This addition always reports false, so callers get no reboot signal from it.
                return false;
            }
        }
        #endregion
    }


}
