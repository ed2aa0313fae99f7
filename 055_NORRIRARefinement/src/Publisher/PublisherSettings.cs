/*
 * Configuration sections for the publishers, read through an Enterprise Library configuration
 * source. The base class supplies the generic loader and the shared dispatch threshold attribute
 * name. Each derived section hides its constructor and exposes a static
 * CreateConfigurationSection. When the section is absent or unreadable, that method falls back to
 * an unbound instance whose properties return their declared defaults.
 */
using System.Configuration;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

using NORRIRA.Core.Trace;


namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// Base configuration section for the publishers - specifies the dispatch threshold
    /// </summary>
    public abstract class PublisherSettingsBase : SerializableConfigurationSection
    {
        /// <summary>
        /// Each derived section reads this same attribute name inside its own section element.
        /// </summary>
        protected const string SettingsDispatchThresholdProperty = "dispatchThreshold";

        /// <summary>
        /// Returns null when the source has no such section or raises a
        /// ConfigurationErrorsException. Callers turn that null into a default instance.
        /// </summary>
        protected static T CreateConfigurationSection<T>(string sectionName) where T : PublisherSettingsBase
        {
            T publisherSettings = null;

            IConfigurationSource configurationSource = null;
            try
            {
                configurationSource = ConfigurationSourceFactory.Create();

                publisherSettings = (T)configurationSource.GetSection(sectionName);
            }
            catch (ConfigurationErrorsException configEx)
            {
                // The error is only traced; the method then returns null.
                Tracer.Write(TraceCategory.Application, TraceEventType.Error, "Composer configuration section exception: {0}", configEx.Message);
            }
            finally
            {
                // The check is needed because Create may have thrown before the variable was
                // assigned.
                if (configurationSource != null)
                {
                    configurationSource.Dispose();
                }
            }

            return publisherSettings;
        }

        /// <summary>
        /// Dispatch threshold - Number of containers bundled inside one package to be dispatched to the view
        /// </summary>
        public abstract int DispatchThreshold { get; set; }
    }

    /// <summary>
    /// Configuration section specifying settings for post processing publishing
    /// </summary>
    public sealed class PostProcessingPublisherSettings : PublisherSettingsBase
    {
        private const string SectionName = "postProcessingPublisherConfiguration";        

        /// <summary>
        /// Private, so code outside the class obtains instances only through
        /// CreateConfigurationSection.
        /// </summary>
        private PostProcessingPublisherSettings()
        {
        }

        public static PostProcessingPublisherSettings CreateConfigurationSection()
        {
            var publisherSettings = CreateConfigurationSection<PostProcessingPublisherSettings>(SectionName);
            // The fallback instance is bound to no configuration, so DispatchThreshold reads the
            // declared default, 200.
            if (publisherSettings == null)
            {
                publisherSettings = new PostProcessingPublisherSettings();
            }

            return publisherSettings;
        }

        #region Properties
        /// <summary>
        /// Without the attribute, 200 containers are bundled per package.
        /// </summary>
        [ConfigurationProperty(SettingsDispatchThresholdProperty, IsRequired = false, DefaultValue = 200)]
        public override int DispatchThreshold
        {
            // The stored value has the declared int type, so the cast holds for both configured
            // and default values.
            get { return (int)this[SettingsDispatchThresholdProperty]; }
            set { this[SettingsDispatchThresholdProperty] = value; }
        }

        #endregion
    }

    /// <summary>
    /// Configuration section specifying settings for real-time publishing
    /// </summary>
    public sealed class RealTimePublisherSettings : PublisherSettingsBase
    {
        private const string SectionName = "realTimePublisherConfiguration";
        private const string SettingsTimeoutProperty = "timeout";
        private const string SettingsKeepThresholdProperty = "keepThreshold";                

        private RealTimePublisherSettings()
        {
        }

        public static RealTimePublisherSettings CreateConfigurationSection()
        {
            // Same fallback as the post-processing section: a missing or failing section yields
            // the defaults 50, 30 and 500.
            var publisherSettings = CreateConfigurationSection<RealTimePublisherSettings>(SectionName);
            if (publisherSettings == null)
            {
                publisherSettings = new RealTimePublisherSettings();
            }

            return publisherSettings;
        }

        #region Properties
        /// <summary>
        /// Timeout interval set on the publisher - signaling to feed a new set of containers
        /// </summary>
        [ConfigurationProperty(SettingsTimeoutProperty, IsRequired = false, DefaultValue = 50)]
        public int Timeout
        {
            // Without the attribute this returns 50.
            get { return (int)this[SettingsTimeoutProperty]; }
            set { this[SettingsTimeoutProperty] = value; }
        }

        /// <summary>
        /// Number of containers left in the publishers queue after a Next() operation on the subscribers iterator object
        /// </summary>
        [ConfigurationProperty(SettingsKeepThresholdProperty, IsRequired = false, DefaultValue = 30)]
        public int KeepThreshold
        {
            // Without the attribute this returns 30.
            get { return (int)this[SettingsKeepThresholdProperty]; }
            set { this[SettingsKeepThresholdProperty] = value; }
        }

        /// <summary>
        /// The real-time default of 500 is larger than the post-processing default of 200, though
        /// both use the same attribute name.
        /// </summary>
        [ConfigurationProperty(SettingsDispatchThresholdProperty, IsRequired = false, DefaultValue = 500)]
        public override int DispatchThreshold
        {
            get { return (int) this[SettingsDispatchThresholdProperty]; }
            set { this[SettingsDispatchThresholdProperty] = value; }
        }        

        #endregion
    }
}
