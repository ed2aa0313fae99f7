/*
 * Declares a contract that holds a settable collection of module types and answers, for a given
 * module type, whether it has GSM, TD-SCDMA or LTE capability.
 */
namespace NORRIRA.Equipment.Garterio.Settings
{
    #region Namespaces

    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    #endregion

    public interface ISettingsHelper
    {
        IEnumerable<ModuleType> ModuleTypes { get; set; }

        bool HasGsmCapability(ModuleType moduleType);

        bool HasTdScdmaCapability(ModuleType moduleType);

        bool HasLteCapability(ModuleType moduleType);
    }
}
