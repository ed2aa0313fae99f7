/*
 * Locks a device to GSM-only, WCDMA-only or dual GSM/WCDMA mode, and reports the current lock and
 * which technologies can be locked, by running TortaviaAtHandler commands through the AT
 * supervisor. Each public member borrows the handler for a fixed timeout and does nothing when the
 * handler passed in is null. Two static converters translate between the platform's
 * TechnologyDescriptor values and the handler's Rat enum. The capability list is filled lazily
 * from the device's supported-RAT answer and then kept.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Qualcomm.AT;

    using TechnologyDescriptor = NORRIRA.Business.TechnologyDescriptor;
    using Rat = NORRIRA.Equipment.Qualcomm.AT.TortaviaAtHandler.Rat;

    /// <summary>
    /// This addition switch the android device between different network modes.
    /// </summary>
    [Serializable]
    public class RatLockTortaviaAddition : QualcommChannelModule, NORRIRA.Domain.Addition.IRatLock, NORRIRA.Domain.ServiceModel.IAddition
    {
        /// <summary>
        /// Filled once by SetCapabilities and reused, and an empty list means the device has not
        /// yet been asked successfully.
        /// </summary>
        private readonly List<TechnologyDescriptor> capabilities;

        public RatLockTortaviaAddition()
        {
            this.capabilities = new List<TechnologyDescriptor>();
        }

        /// <summary>
        /// Gets Name
        /// </summary>
        public DataModel.Name Name
        {
            get { return new DataModel.Name("Rat Lock TORTAVIA"); }
        }

        /// <summary>
        /// Gets Capabilities
        /// </summary>
        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get
            {
                // The list is only cached when it is non-empty, so an unknown answer or a null
                // handler makes the next read query the device again.
                if (capabilities.Count == 0)
                {
                    AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (TortaviaAtHandler atHandler) =>
                        {
                            if (atHandler == null)
                            {
                                return;
                            }

                            var supportedRats = atHandler.GetSupportedRats();
                            this.SetCapabilities(supportedRats);
                        });
                }

                return this.capabilities.AsEnumerable();
            }
        }

        /// <summary>
        /// Gets CurrentLock
        /// </summary>
        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // Stays null when the handler is null or the current RAT is not a
                // single-technology mode.
                TechnologyDescriptor currentTechnology = null;
                this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (TortaviaAtHandler atHandler) =>
                    {
                        if (atHandler == null)
                        {
                            return;
                        }

                        var currentMode = atHandler.GetCurrentRat();
                        // A dual mode such as GsmAndWcdma maps to null, meaning no lock.
                        currentTechnology = ConvertToTechnologyDescriptor(currentMode);
                    });

                return currentTechnology;
            }
        }

        /// <summary>
        /// Set device Lock to provided technology
        /// </summary>
        /// <param name="technology">Technology to set</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool Lock(TechnologyDescriptor technology)
        {
            bool success = false;
            // Conversion happens before the handler is borrowed, so an unlisted technology
            // silently becomes the dual GSM/WCDMA mode.
            var rat = ConvertToRat(technology);
            this.AtSupervisor.UseAtHandler(
                TimeSpan.FromSeconds(10), 
                (TortaviaAtHandler atHandler) =>
                {
                    if (atHandler != null)
                    {
                        // Sets the handler's own command timeout to ten seconds, matching the
                        // supervisor timeout.
                        atHandler.Timeout = TimeSpan.FromSeconds(10);
                        // False is returned both when SetRat fails and when no handler was
                        // available.
                        success = atHandler.SetRat(rat);
                    }
                });

            return success;
        }

        /// <summary>
        /// Get a flag to indicate whether or not device is rebooted after lock or unlock.
        /// </summary>
        public bool IsDeviceRebooted
        {
            get
            {
                // Always false, so callers never wait for a reboot after Lock.
                return false;
            }
        }

        /// <summary>
        /// Null means unlock and maps to GsmAndWcdma, as does any technology other than GSM or
        /// WCDMA. For example, passing the WCDMA descriptor yields WcdmaOnly.
        /// </summary>
        private static TortaviaAtHandler.Rat ConvertToRat(TechnologyDescriptor technology)
        {
            var rat = Rat.GsmAndWcdma;

            if (technology == null)
            {
                rat = Rat.GsmAndWcdma;
            }
            else if (technology == Business.Gsm.TechnologyDescriptor)
            {
                rat = Rat.GsmOnly;
            }
            else if (technology == Business.Wcdma.TechnologyDescriptor)
            {
                rat = Rat.WcdmaOnly;
            }

            return rat;
        }

        private static TechnologyDescriptor ConvertToTechnologyDescriptor(TortaviaAtHandler.Rat currentMode)
        {
            TechnologyDescriptor technologyDescriptor = null;
            // Values without a case, the mixed and preferred modes, leave the result null.
            switch (currentMode)
            {
                case Rat.GsmOnly:
                    technologyDescriptor = Business.Gsm.TechnologyDescriptor;
                    break;
                case Rat.WcdmaOnly:
                    technologyDescriptor = Business.Wcdma.TechnologyDescriptor;
                    break;
            }

            return technologyDescriptor;
        }

        private void SetCapabilities(Rat supportedRats)
        {
            // Any of these five RAT answers adds both GSM and WCDMA, whatever the single mode
            // reported, and other values add nothing.
            switch (supportedRats)
            {
                    case Rat.GsmAndWcdma:
                    case Rat.GsmAndWcdmaGsmPreferred:
                    case Rat.GsmAndWcdmaWcdmaPreferred:
                    case Rat.GsmOnly:
                    case Rat.WcdmaOnly:
                    this.capabilities.Add(Business.Gsm.TechnologyDescriptor);
                    this.capabilities.Add(Business.Wcdma.TechnologyDescriptor);
                    break;
            }
        }
    }
}
