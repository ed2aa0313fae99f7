/*
 * Answers per-technology capability questions against an option code list set through Options.
 * Every check returns true while Options is null, so before the list is set all capabilities read
 * as available. Once the list is set, each question goes to the matching OptionEvaluator method.
 */
using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Settings;

namespace NORRIRA.Equipment.PCTEL.Utility
{
    internal class SettingsHelper : ISettingsHelper
    {
        /// <summary>
        /// A non-null but empty list is not treated like null; the answer then comes from
        /// OptionEvaluator.HasGsmProtocolOption. The seven checks below follow the same pattern,
        /// each with its own option enum.
        /// </summary>
        public bool HasGsmCapability(GsmProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasGsmProtocolOption(capability, Options);
            }
            return has;
        }

        public bool HasWcdmaCapability(WcdmaProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasWcdmaProtocolOption(capability, Options);
            }
            return has;
        }

        /// <summary>
        /// Is2000, Is95 and Is856 are checked separately, each through its own OptionEvaluator
        /// method.
        /// </summary>
        public bool HasIs2000Capability(Is2000ProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasIs2000ProtocolOption(capability, Options);
            }
            return has;
        }

        public bool HasIs95Capability(Is95ProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasIs95ProtocolOption(capability, Options);
            }
            return has;
        }

        public bool HasIs856Capability(Is856ProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasIs856ProtocolOption(capability, Options);
            }
            return has;
        }

        public bool HasTdScdmaCapability(TdScdmaProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasTdScdmaProtocolOption(capability, Options);
            }
            return has;
        }

        public bool HasLteCapability(LteProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasLteProtocolOption(capability, Options);
            }
            return has;
        }

        public bool HasTdLteCapability(TdLteProtocolOption capability)
        {
            bool has = true;
            if (Options != null)
            {
                has = OptionEvaluator.HasTdLteProtocolOption(capability, Options);
            }
            return has;
        }

        /// <summary>
        /// Setting this back to null makes every check return true again.
        /// </summary>
        public IEnumerable<OptionCode> Options { get; set; }
    }
}
