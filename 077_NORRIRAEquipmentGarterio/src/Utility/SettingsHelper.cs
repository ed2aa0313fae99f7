/*
 * Holds the module types in use and answers, for a single module type, whether it offers LTE,
 * TD-SCDMA or GSM. The three checks look only at their argument and never at the stored
 * ModuleTypes.
 */
namespace NORRIRA.Equipment.Garterio.Utility
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Garterio.Settings;

    internal class SettingsHelper : ISettingsHelper
    {
        private IEnumerable<ModuleType> moduleTypes;

        public IEnumerable<ModuleType> ModuleTypes
        {
            get
            {
                return this.moduleTypes;
            }
            
            set
            {               
                this.moduleTypes = value;
            }
        }

        public bool HasLteCapability(ModuleType moduleType)
        {
            // True only for LTE1800, LTEFDD850800 and LTEFDD850. LTEFDD800 and every other type
            // give false.
            return moduleType == ModuleType.LTE1800 || moduleType == ModuleType.LTEFDD850800 || moduleType == ModuleType.LTEFDD850 ? true : false;
        }

        public bool HasTdScdmaCapability(ModuleType moduleType)
        {
            if (moduleType == ModuleType.Tdscdma)
            {
                return true;
            }

            return false;
        }

        public bool HasGsmCapability(ModuleType moduleType)
        {
            // Only the exact Gsm value counts, so GsmWcdmaLte gives false here.
            if (moduleType == ModuleType.Gsm)
            {
                return true;
            }                

            return false;
        }
    }
}
