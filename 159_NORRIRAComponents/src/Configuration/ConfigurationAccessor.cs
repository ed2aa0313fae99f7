/*
 * Loads the components section once, in the static constructor, and serves the setting from that
 * cached instance.
 */
using System;

namespace NORRIRA.Components.Configuration
{
    static class ConfigurationAccessor
    {
        #region F_I_E_L_D_S
        private static readonly ComponentsConfigurationSection section;
        #endregion

        #region T_Y_P_E_S
        internal static Boolean UseTrackForPosition
        {
            get
            {
                return ConfigurationAccessor.section.UseTrackForPosition;
            }
        }
        #endregion

        #region C_O_N_S_T_R_U_C_T_O_R_S
        /// <summary>
        /// If Load throws, the first access raises TypeInitializationException, and every later
        /// access fails the same way.
        /// </summary>
        static ConfigurationAccessor()
        {
            ConfigurationAccessor.section = ComponentsConfigurationSection.Load();
        }
        #endregion
    }
}
