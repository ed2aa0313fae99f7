/*
 * Reads and sets the radio access technology the modem is locked to, translating between
 * TechnologyDescriptor values and the numeric modes in RatLockConfiguration. Both directions
 * depend on whether the attached product's model is in a fixed list of WCDMA-capable models,
 * because on other models mode 2 stands for TD-SCDMA. CurrentLock parses one digit from a query
 * response. Lock formats a ^SYSCFGEX command with a zero-padded mode and sends it through the AT
 * handler borrowed from AtSupervisor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.HiSilicon.AT;
using AtConstants = NORRIRA.Equipment.HiSilicon.AT.Constants;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Equipment.HiSilicon.Additions
{
    [Serializable]
    public class RatLockAddition : HiSiliconAdditionBase, IRatLock
    {
        private const string ModeCommand = "^SYSCFGEX";
        private const string QueryModeCommand = "^SYSCFGEX?";
        private const string ModeSelectCommand = "^SYSCFGEX=\"{0}\",3fffffff,2,4,7fffffffffffffff,0,0";

        private readonly RatLockConfiguration configuration;

        /// <summary>
        /// Model identity of the attached product, captured at construction and used by
        /// HasWcdmaSupport.
        /// </summary>
        private readonly Identity model;

        /// <summary>
        /// Excluded from serialization because it is only a scratch value, rebuilt on each
        /// CurrentLock read.
        /// </summary>
        [NonSerialized] private TechnologyDescriptor currentLock;

        private static readonly List<Identity> ModelsThatSupportWcdma;

        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get { return configuration.Capabilities; }
        }

        public TechnologyDescriptor CurrentLock
        {
            get
            {
                // CurrentLock returns null when no handler is obtained within three seconds or the
                // digit matches none of the cases below.
                currentLock = null;

                AtSupervisor.UseAtHandler<HiSiliconAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                {
                    if (atHandler != null)
                    {
                        var resultString = atHandler.QueryAtPortForSpecificResponse(AtConstants.Rat, AtConstants.RelatedRat);
                        Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Verbose, "Query RAT returned: {0}", resultString);

                        // Takes the character at index 12 as the mode. The response must be at
                        // least 13 characters long with a digit there, otherwise Substring or
                        // int.Parse throws.
                        var current = int.Parse(resultString.Substring(12, 1), CultureInfo.InvariantCulture);

                        switch ((RatLockConfiguration.Rat)current)
                        {
                            case RatLockConfiguration.Rat.GsmOnly:
                                currentLock = Business.Gsm.TechnologyDescriptor;
                                break;
                            case RatLockConfiguration.Rat.WcdmaOnly:
                                // Mode 2 means WCDMA on the listed models and TD-SCDMA on the
                                // others, which mirrors AscendRat.TdscdmaOnly in Lock.
                                currentLock = HasWcdmaSupport ? Business.Wcdma.TechnologyDescriptor : Business.TdScdma.TechnologyDescriptor;
                                break;
                            case RatLockConfiguration.Rat.LteOnly:
                                currentLock = Business.Lte.TechnologyDescriptor;
                                break;
                            case RatLockConfiguration.Rat.TdscdmaOnly:
                                currentLock = Business.TdScdma.TechnologyDescriptor;
                                break;
                            default:
                                // This returns from the lambda only and leaves currentLock null;
                                // Automatic (0) also ends here.
                                return;
                        }
                    }
                });

                return currentLock;
            }
        }

        public bool IsDeviceRebooted { get { return false; } }


        public bool Lock(TechnologyDescriptor technology)
        {
            object currentTechnology; 

            // Null requests automatic selection. A descriptor outside the four known ones is
            // rejected with false, and no command is sent.
            if      (technology == null)            currentTechnology = RatLockConfiguration.Rat.Automatic;
            else if (technology == Gsm.TechnologyDescriptor)    currentTechnology = RatLockConfiguration.Rat.GsmOnly;
            else if (technology == Wcdma.TechnologyDescriptor)  currentTechnology = RatLockConfiguration.Rat.WcdmaOnly;
            else if (technology == Lte.TechnologyDescriptor)    currentTechnology = RatLockConfiguration.Rat.LteOnly;
            else if (technology == TdScdma.TechnologyDescriptor)
                currentTechnology = HasWcdmaSupport ? (object)RatLockConfiguration.Rat.TdscdmaOnly : RatLockConfiguration.AscendRat.TdscdmaOnly;
            else return false;
            
            var commandResponse = false;
            
            // For example, TdScdma on a listed model gives mode 5, padded to "05", so the command
            // starts ^SYSCFGEX="05". On other models the same technology gives "02".
            var command = String.Format(CultureInfo.InvariantCulture, ModeSelectCommand, GetRatString(currentTechnology));
                
            AtSupervisor.UseAtHandler<HiSiliconAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler != null)
                {
                    commandResponse = atHandler.SendCommandWaitForStatusResponse(command, 0);
                }
            });

            // The log mask is re-applied whether or not the command succeeded.
            Channel.ApplyLogmask();
                
            return commandResponse;
        }

        private static string GetRatString(object rat)
        {
            var ratString = Convert.ToString((int) rat, CultureInfo.InvariantCulture);

            // Pads with leading zeros to an even length: 0 becomes "00" and 3 becomes "03", while
            // two-digit values stay unchanged.
            while (ratString.Length%2 > 0)
            {
                ratString = "0" + ratString;
            }

            return ratString;
        }

        private bool HasWcdmaSupport
        {
            get { return ModelsThatSupportWcdma.Contains(this.model); }
        }

        /// <summary>
        /// Fills the model list before any instance can call HasWcdmaSupport. RatLockConfiguration
        /// keeps its own copy of the same three models.
        /// </summary>
        static RatLockAddition()
        {
            ModelsThatSupportWcdma = new List<Identity>
                                         {
                                             IdentityRepository.HiSilicon.E3276,
                                             IdentityRepository.HiSilicon.E5375,
                                             IdentityRepository.HiSilicon.E5776
                                         };
        }


        // Constructor for RatLockAddition
        public RatLockAddition(HiSiliconChannel channel, Synchronizer synchronizer, RatLockConfiguration configuration)
            : base(channel, synchronizer)
        {
            this.configuration = configuration;
            model = channel.AttachedProduct.ModelIdentity;
        }

        protected override void OnDispose(bool disposing) {}
    }
}
