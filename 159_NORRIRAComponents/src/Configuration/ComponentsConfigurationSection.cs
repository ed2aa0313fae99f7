/*
 * Reads the components' own configuration section through the Enterprise Library configuration
 * source and exposes one boolean setting from it. Load builds a configuration source, fetches the
 * section by its name and falls back to a fresh instance when none is found, so it never returns
 * null. Any failure, including a section of another type failing the cast, is traced as an
 * application-stop error and rethrown. The property reads and writes its value through the base
 * section's indexer under a single key.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.Components.Configuration
{
    /// <summary>
    /// Defines a custom configuration section for the components that contains simple configuration values.
    /// </summary>
    public sealed class ComponentsConfigurationSection : Microsoft.Practices.EnterpriseLibrary.Common.Configuration.SerializableConfigurationSection
    {
        #region F_I_E_L_D_S
        private const string SectionName = "componentsConfiguration";
        private const string UseTrackForPositionKey = "useTrackForPosition";
        #endregion

        #region F_A_C_T_O_R_I_E_S
        internal static ComponentsConfigurationSection Load()
        {
            try
            {                
                // The source is disposed when the block ends, but the section taken from it is
                // still returned to the caller.
                using (var configurationSource = Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ConfigurationSourceFactory.Create()) 
                {
                    var actualSection =
                        (ComponentsConfigurationSection)
                            configurationSource.GetSection(ComponentsConfigurationSection.SectionName);

                    // With no section under that name, the new instance reports the declared
                    // default, so UseTrackForPosition is true.
                    actualSection = actualSection ?? new ComponentsConfigurationSection();
                    return actualSection;                    
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.ApplicationStop, TraceEventType.Error, "Exception when load configuration file! {0}", exception);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }            
        }
        #endregion

        #region C_O_N_S_T_R_U_C_T_O_R_S
        /// <summary>
        /// Private, so code outside the class gets an instance through Load.
        /// </summary>
        private ComponentsConfigurationSection()
        {

        }
        #endregion

        #region P_R_O_P_E_R_T_I_E_S

        /// <summary>
        /// An absent attribute reads as true; the getter's cast relies on that default being a
        /// Boolean.
        /// </summary>
        [System.Configuration.ConfigurationProperty(ComponentsConfigurationSection.UseTrackForPositionKey, IsRequired = false, DefaultValue = true)]
        internal Boolean UseTrackForPosition
        {
            get
            {
                return (Boolean)this[ComponentsConfigurationSection.UseTrackForPositionKey];
            }
            set
            {
                this[ComponentsConfigurationSection.UseTrackForPositionKey] = value;
            }
        } 
        #endregion
    }
}
