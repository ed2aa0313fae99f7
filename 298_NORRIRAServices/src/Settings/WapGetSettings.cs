/*
 * Defines the persisted, user-scoped settings of a WapGet service with identity 0x2014: connection
 * mode, gateway and proxy endpoints, target URL and user agent. Each editable property reads and
 * writes the base class's string-keyed store under its own name. Attributes supply localized
 * property-grid text, string serialization and Enterprise Library validation. The gateway pair
 * depends on ConnectionMode equalling WpHttp and the proxy pair on the negated test.
 * RefreshProperties.All makes a property grid re-query every property after ConnectionMode
 * changes. The Url setter adds an http scheme when it is missing, and InternalUrl exposes the
 * parsed result.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.Services.Properties;

    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class WapGetSettings : ServiceSettings
    {
        /// <summary>
        /// New sets always carry identity 0x2014, and the Guid overload used by OnCreateSet passes
        /// the same value.
        /// </summary>
        public WapGetSettings() : base((ServiceIdentity) 0x2014, null)
        {
        }

        protected WapGetSettings(System.Guid identity) : base(identity, (ServiceIdentity) 0x2014, null)
        {
        }

        /// <summary>
        /// Serialization constructor: state is restored from info by the base class.
        /// </summary>
        protected WapGetSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Overrides the base factory so that sets created for a Guid are WapGetSettings, with all
        /// the properties and attributes below, rather than the base type.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(System.Guid identity)
        {
            return new WapGetSettings(identity);
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization because it has no setter
        /// and is recomputed from Url on every read.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Uri InternalUrl
        {
            get
            {
                System.Uri result;
                Uri.TryCreate(this.Url, UriKind.Absolute, out result);
                return result;
            }
        }

        [LocalizedDescription("WapGetConnectionModeDescription", typeof(Resources)), EditorBrowsable(EditorBrowsableState.Advanced), LocalizedCategory("StringGeneralCategory", typeof(Resources)), RefreshProperties(RefreshProperties.All), UserScopedSetting, LocalizedDisplayName("WapGetConnectionModeDisplayName", typeof(Resources)), Browsable(true)]
        public WapConnectionMode ConnectionMode
        {
            get
            {
                // The four endpoint properties below name this property in their
                // ReadOnlyDependency attributes and compare it with WpHttp.
                return (WapConnectionMode) this["ConnectionMode"];
            }
            set
            {
                this["ConnectionMode"] = value;
            }
        }

        /// <summary>
        /// With Or composition the value passes when either the DependencyValidator or the
        /// BusinessObjectValidator accepts it. The dependency compares ConnectionMode with WpHttp
        /// without negation, the opposite sense to the proxy properties.
        /// </summary>
        [LocalizedDescription("WapGetGatewayAddressDescription", typeof(Resources)), LocalizedCategory("StringGeneralCategory", typeof(Resources)), EditorBrowsable(EditorBrowsableState.Advanced), DependencyValidator, ValidatorComposition(CompositionType.Or), SettingsSerializeAs(SettingsSerializeAs.String), LocalizedDisplayName("WapGetGatewayAddressDisplayName", typeof(Resources)), BusinessObjectValidator, UserScopedSetting, Browsable(true), ReadOnlyDependency("ConnectionMode", WapConnectionMode.WpHttp, typeof(EqualityDependencyEvaluator), Negated=false)]
        public NetworkAddress GatewayAddress
        {
            get
            {
                return (NetworkAddress) this["GatewayAddress"];
            }
            set
            {
                this["GatewayAddress"] = value;
            }
        }

        /// <summary>
        /// Carries the same WpHttp dependency and the same Or pair of validators as GatewayAddress,
        /// so both halves of the gateway endpoint follow one rule.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)), EditorBrowsable(EditorBrowsableState.Advanced), ReadOnlyDependency("ConnectionMode", WapConnectionMode.WpHttp, typeof(EqualityDependencyEvaluator), Negated=false), SettingsSerializeAs(SettingsSerializeAs.String), LocalizedDescription("WapGetGatewayPortDescription", typeof(Resources)), ValidatorComposition(CompositionType.Or), DependencyValidator, LocalizedDisplayName("WapGetGatewayPortDisplayName", typeof(Resources)), BusinessObjectValidator, UserScopedSetting, Browsable(true)]
        public IPPort GatewayPort
        {
            get
            {
                return (IPPort) this["GatewayPort"];
            }
            set
            {
                this["GatewayPort"] = value;
            }
        }

        /// <summary>
        /// The dependency here is negated, so for any ConnectionMode it evaluates to the opposite
        /// result from the gateway pair.
        /// </summary>
        [Browsable(true), LocalizedDescription("WapGetProxyAddressDescription", typeof(Resources)), LocalizedDisplayName("WapGetProxyAddressDisplayName", typeof(Resources)), LocalizedCategory("StringGeneralCategory", typeof(Resources)), EditorBrowsable(EditorBrowsableState.Advanced), SettingsSerializeAs(SettingsSerializeAs.String), ValidatorComposition(CompositionType.Or), ReadOnlyDependency("ConnectionMode", WapConnectionMode.WpHttp, typeof(EqualityDependencyEvaluator), Negated=true), UserScopedSetting]
        public NetworkAddress ProxyAddress
        {
            get
            {
                return (NetworkAddress) this["ProxyAddress"];
            }
            set
            {
                this["ProxyAddress"] = value;
            }
        }

        /// <summary>
        /// Mirrors ProxyAddress's negated dependency and carries the same Or pair of validators as
        /// the gateway properties.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), LocalizedDescription("WapGetProxyPortDescription", typeof(Resources)), LocalizedDisplayName("WapGetProxyPortDisplayName", typeof(Resources)), Browsable(true), ReadOnlyDependency("ConnectionMode", WapConnectionMode.WpHttp, typeof(EqualityDependencyEvaluator), Negated=true), LocalizedCategory("StringGeneralCategory", typeof(Resources)), DependencyValidator, SettingsSerializeAs(SettingsSerializeAs.String), BusinessObjectValidator, ValidatorComposition(CompositionType.Or), UserScopedSetting]
        public IPPort ProxyPort
        {
            get
            {
                return (IPPort) this["ProxyPort"];
            }
            set
            {
                this["ProxyPort"] = value;
            }
        }

        /// <summary>
        /// UriValidator accepts only the http and https schemes. This validation is separate from
        /// the prefixing done in the setter.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced), UserScopedSetting, LocalizedDisplayName("WapGetUrlDisplayName", typeof(Resources)), LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("WapGetUrlDescription", typeof(Resources)), UriValidator(new string[] { "http", "https" })]
        [System.CLSCompliant(false)]
        public string Url
        {
            get
            {
                return (string) this["Url"];
            }
            set
            {
                // The pattern is not anchored, so IsMatch succeeds if the scheme and at least one
                // more character appear anywhere in the value. The match is also case-sensitive.
                const string pattern = "http(s)?\\:\\/\\/.+";

                // Regex.IsMatch throws ArgumentNullException for a null value, so null cannot be
                // stored through this setter.
                if (!new Regex(pattern).IsMatch(value))
                {
                    value = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}{1}", new object[] { "http://", value });
                }
                this["Url"] = value;
            }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources)), EditorBrowsable(EditorBrowsableState.Advanced), UserScopedSetting, LocalizedDisplayName("WapGetUserAgentDisplayName", typeof(Resources)), Browsable(true), LocalizedDescription("WapGetUserAgentDescription", typeof(Resources))]
        public string UserAgent
        {
            get
            {
                return (string) this["UserAgent"];
            }
            set
            {
                this["UserAgent"] = value;
            }
        }
    }
}
