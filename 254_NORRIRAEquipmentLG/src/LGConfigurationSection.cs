using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Equipment.LG
{
    /// <summary>
    /// This class reads the Lg configuration section from the configuration source,
    /// which is used to set various LG configuration parameters.
    /// </summary>
    public sealed class LGConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "lgConfiguration";

        /// <summary>
        /// This is the property that holds the IP address of the gateway process running on the PC
        /// </summary>
        private const string GatewayProperty = "gateway";

        /// <summary>
        /// This is the property which holds the port number of the gateway process.
        /// </summary>
        private const string PortProperty = "port";

        /// <summary>
        /// This is the property which holds the timeout for the LCATT commands.
        /// </summary>
        private const string LcattTimeoutProperty = "lcattTimeout";

        /// <summary>
        /// Initializes a new instance of the <see cref="LGConfigurationSection"/> class.
        /// </summary>
        private LGConfigurationSection()
        {
        }

        /// <summary>
        /// Creates the configuration section data inside enterprise library.
        /// </summary>
        /// <returns></returns>
        public static LGConfigurationSection CreateConfigurationSection()
        {
            IConfigurationSource configSource = ConfigurationSourceFactory.Create();
            LGConfigurationSection configSection = (LGConfigurationSection)configSource.GetSection(LGConfigurationSection.SectionName);

            if (null == configSection)
            {
                configSection = new LGConfigurationSection();
            }

            return configSection;
        }

        /// <summary>
        /// This is the property which holds the IP address of the gateway process running on the PC
        /// </summary>
        [ConfigurationProperty(LGConfigurationSection.GatewayProperty, DefaultValue = "")]
        public string Gateway
        {
            get { return (string)base[LGConfigurationSection.GatewayProperty]; }
        }

        /// <summary>
        /// This is the property which holds the port number of the gateway process.
        /// </summary>
        [ConfigurationProperty(LGConfigurationSection.PortProperty, DefaultValue = 40001)]
        public int Port
        {
            get { return (int)base[LGConfigurationSection.PortProperty]; }
        }

        /// <summary>
        /// This is the property which holds the timeout for the LCATT commands.
        /// </summary>
        [ConfigurationProperty(LGConfigurationSection.LcattTimeoutProperty, DefaultValue = 40)]
        public int LcattTimeout
        {
            get { return (int)base[LGConfigurationSection.LcattTimeoutProperty]; }
        }
    }
}
