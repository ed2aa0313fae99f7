using System.ComponentModel;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.Services
{
    #region SocialNetwork Shared Code
    /// <summary>
    /// Specifies the type of target service of social network
    /// </summary>
    [Surrogate(typeof(SocialNetworkTargetServiceTypeSurrogate))]
    public enum SocialNetworkTargetServiceType
    {
        [LocalizedDescription("EnumSocialNetworkTargetServiceTypeWeibo", typeof(Properties.Resources))]
        Weibo
    }

    /// <summary>
    /// Specifies the behavior type of social network
    /// </summary>
    [Surrogate(typeof(SocialNetworkBehaviorTypeSurrogate))]
    public enum SocialNetworkBehaviorType
    {
        [LocalizedDescription("SocialNetworkBehaviorTypeMaster", typeof(Properties.Resources))]
        Master,

        [LocalizedDescription("SocialNetworkBehaviorTypeSlave", typeof(Properties.Resources))]
        Slave
    }
    #endregion

    #region EmailService
    /// <summary>
    /// Defines the security mode for email which use secure connection between email client and email server.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(EmailSecurityModeSurrogate))]
    public enum EmailSecurityMode
    {
        /// <summary>
        /// Inddicate none secure connection.
        /// </summary>
        [LocalizedDescription("EnumEmailSecurityNone", typeof(Properties.Resources))]
        None,

        /// <summary>
        /// Indicate using SSL.
        /// </summary>
        [LocalizedDescription("EnumEmailSecurityUseSsl", typeof(Properties.Resources))]
        UseSsl,

        /// <summary>
        /// Indicate using Start TLS.
        /// </summary>
        [LocalizedDescription("EnumEmailSecurityUseStartTls", typeof(Properties.Resources))]
        UseStartTls,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        Auto = None,
        SslTls = UseSsl,
        StartTls = UseStartTls
    }
    #endregion
}
