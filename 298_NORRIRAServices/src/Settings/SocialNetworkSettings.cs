/*
 * Defines the user-scoped settings of a social-network service, where each property reads and
 * writes a named entry through the base class indexer and PersistentSettingsProvider persists the
 * values. The attributes drive a property grid: localized labels and categories, validators, and
 * dependency attributes that hide a property or make it read-only depending on another property's
 * value. Two computed flags combine TargetService and BehaviorType, so that some fields appear
 * only for Weibo in master or slave mode. Instances come from the public constructor, from
 * OnCreateSet with a Guid identity, or from deserialization.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SocialNetworkSettings : ServiceSettings
    {
        /// <summary>
        /// Binds the settings to the SocialNetwork service identity. The second base argument is
        /// passed as null.
        /// </summary>
        public SocialNetworkSettings()
            : base(NORRIRA.IdentityRepository.ServiceIdentity.SocialNetwork, null)
        {
        }

        /// <summary>
        /// This is the main switch of the class. Several properties are hidden unless this value
        /// equals Weibo. RefreshProperties.All makes a property grid query every property again
        /// when this value changes, so those properties appear or disappear at once.
        /// </summary>
        [LocalizedDisplayName("SocialNetworkTypeDisplayName", typeof(Properties.Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [LocalizedDescription("SocialNetworkTypeDescription", typeof(Properties.Resources))]
        public SocialNetworkTargetServiceType TargetService
        {
            // The indexer keys must match the property names exactly. A renamed property with an
            // unchanged key string would read and write a different entry.
            get { return (SocialNetworkTargetServiceType)this["TargetService"]; }
            set { this["TargetService"] = value; }
        }

        /// <summary>
        /// Stored as a string through SettingsSerializeAs. The value is checked as a business
        /// object by BusinessObjectValidator.
        /// </summary>
        [BusinessObjectValidator]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("SocialNetworkUsernameDisplayName", typeof(Properties.Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [LocalizedDescription("SocialNetworkUsernameDescription", typeof(Properties.Resources))]
        [UserScopedSetting]
        public EmailAddress Username
        {
            get { return (EmailAddress)this["Username"]; }
            set { this["Username"] = value; }
        }

        /// <summary>
        /// EncryptString marks the stored value for encryption. PasswordPropertyText makes a
        /// property grid mask the characters as they are typed.
        /// </summary>
        [UserScopedSetting]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDisplayName("SocialNetworkPasswordDisplayName", typeof(Properties.Resources))]
        [EncryptString(true)]
        [LocalizedDescription("SocialNetworkPasswordDescription", typeof(Properties.Resources))]
        [PasswordPropertyText(true)]
        public string Password
        {
            // Returns whatever string is stored, which may be null if the entry is empty.
            get { return (string) this["Password"]; }
            set { this["Password"] = value; }
        }

        /// <summary>
        /// Controls ProxyAddress and ProxyPort. RefreshProperties.All is needed so that their
        /// read-only state updates as soon as this value is toggled.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDescription("SocialNetworkUseProxyDescription", typeof(Properties.Resources))]
        [UserScopedSetting]
        [LocalizedDisplayName("SocialNetworkUseProxyDisplayName", typeof(Properties.Resources))]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public bool UseProxy
        {
            // This is an unboxing cast, so the entry must hold a boxed bool. A null value here
            // would throw.
            get { return (bool)this["UseProxy"]; }
            set { this["UseProxy"] = value; }
        }

        /// <summary>
        /// ReadOnlyDependency locks this field while UseProxy equals false. Under the Or
        /// composition, the field passes validation if either DependencyValidator or
        /// BusinessObjectValidator accepts it.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("SocialNetworkProxyAddressDisplayName", typeof(Properties.Resources))]
        [ValidatorComposition(CompositionType.Or)]
        [ReadOnlyDependency("UseProxy", false, typeof(EqualityDependencyEvaluator))]
        [BusinessObjectValidator]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [UserScopedSetting]
        [DependencyValidator]
        [LocalizedDescription("SocialNetworkProxyAddressDescription", typeof(Properties.Resources))]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public NetworkAddress ProxyAddress
        {
            get { return (NetworkAddress)this["ProxyAddress"]; }
            set { this["ProxyAddress"] = value; }
        }

        /// <summary>
        /// Follows the same rules as ProxyAddress: it is read-only while UseProxy is false and is
        /// validated under Or composition.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("SocialNetworkProxyPortDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("SocialNetworkProxyPortDisplayName", typeof(Properties.Resources))]
        [ValidatorComposition(CompositionType.Or)]
        [DependencyValidator]
        [BusinessObjectValidator]
        [ReadOnlyDependency("UseProxy", false, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [UserScopedSetting]
        public IPPort ProxyPort
        {
            get { return (IPPort)this["ProxyPort"]; }
            set { this["ProxyPort"] = value; }
        }

        /// <summary>
        /// This property is visible only when TargetService equals Weibo, because Negated inverts
        /// the equality test. RefreshProperties.All is needed because the two Show flags below read
        /// this value.
        /// </summary>
        [LocalizedDisplayName("SocialNetworkBehaviorTypeDisplayName", typeof(Properties.Resources))]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [HiddenDependency("TargetService", SocialNetworkTargetServiceType.Weibo, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting]
        [LocalizedDescription("SocialNetworkBehaviorTypeDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        public SocialNetworkBehaviorType BehaviorType
        {
            get { return (SocialNetworkBehaviorType) this["BehaviorType"]; }
            set { this["BehaviorType"] = value; }
        }

        /// <summary>
        /// Shown only for Weibo. Like every int property here, the getter unboxes, so the stored
        /// entry must hold an int and not null.
        /// </summary>
        [LocalizedDisplayName("SocialNetworkMaxCycleDisplayName", typeof(Properties.Resources))]
        [Browsable(true)]
        [HiddenDependency("TargetService", SocialNetworkTargetServiceType.Weibo, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [LocalizedDescription("SocialNetworkMaxCycleDescription", typeof(Properties.Resources))]
        public int MaxCycle
        {
            get { return (int)this["MaxCycle"]; }
            set { this["MaxCycle"] = value; }
        }

        /// <summary>
        /// Browsable(false) keeps this property out of the grid regardless of its HiddenDependency.
        /// It is still user-scoped and persisted like the others.
        /// </summary>
        [LocalizedDisplayName("SocialNetworkMaxRetriesDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [LocalizedDescription("SocialNetworkMaxRetriesDescription", typeof(Properties.Resources))]
        [Browsable(false)]
        [HiddenDependency("TargetService", SocialNetworkTargetServiceType.Weibo, typeof(EqualityDependencyEvaluator), Negated = true)]
        public int MaxRetries
        {
            get { return (int)this["MaxRetries"]; }
            set { this["MaxRetries"] = value; }
        }

        /// <summary>
        /// Visible only when TargetService is Weibo.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("SocialNetworkTargetUserDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [LocalizedDescription("SocialNetworkTargetUserDescription", typeof(Properties.Resources))]
        [HiddenDependency("TargetService", SocialNetworkTargetServiceType.Weibo, typeof(EqualityDependencyEvaluator), Negated = true)]
        public string TargetUser
        {
            get { return (string)this["TargetUser"]; }
            set { this["TargetUser"] = value; }
        }

        /// <summary>
        /// Hidden unless ShowWeiboMasterOption is true. For example, with TargetService set to
        /// Weibo and BehaviorType set to Master, the flag is true and this field is shown.
        /// Switching BehaviorType to Slave hides it again.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("SocialNetworkStatusStringDisplayName", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("SocialNetworkStatusStringDescription", typeof(Properties.Resources))]
        [UserScopedSetting]
        [HiddenDependency("ShowWeiboMasterOption", true, typeof(EqualityDependencyEvaluator), Negated = true)]
        public string StatusString
        {
            get { return (string)this["StatusString"]; }
            set { this["StatusString"] = value; }
        }

        /// <summary>
        /// Visible under the same master condition as StatusString. FileNameEditor lets the user
        /// pick the path with a file dialog, and FileExistValidator checks that file.
        /// </summary>
        [LocalizedDescription("SocialNetworkStatusImageDescription", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("SocialNetworkStatusImageDisplayName", typeof(Properties.Resources))]
        [Browsable(true)]
        [HiddenDependency("ShowWeiboMasterOption", true, typeof(EqualityDependencyEvaluator), Negated = true)]
        [Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [FileExistValidator(true)]
        public string StatusImage
        {
            get { return (string) this["StatusImage"]; }
            set { this["StatusImage"] = value; }
        }

        /// <summary>
        /// Depends on ShowWeibSlaveOption, so it appears only when TargetService is Weibo and
        /// BehaviorType is Slave.
        /// </summary>
        [LocalizedDisplayName("SocialNetworkShareStatusStringDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [HiddenDependency("ShowWeibSlaveOption", true, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("SocialNetworkShareStatusStringDescription", typeof(Properties.Resources))]
        [Browsable(true)]
        public string ShareStatusString
        {
            get { return (string)this["ShareStatusString"]; }
            set { this["ShareStatusString"] = value; }
        }

        /// <summary>
        /// Shares the slave-only visibility of ShareStatusString.
        /// </summary>
        [HiddenDependency("ShowWeibSlaveOption", true, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("SocialNetworkCommentStringDescription", typeof(Properties.Resources))]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDisplayName("SocialNetworkCommentStringDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(true)]
        public string CommentString
        {
            get { return (string)this["CommentString"]; }
            set { this["CommentString"] = value; }
        }

        /// <summary>
        /// Unlike the status and comment strings, this depends only on TargetService being Weibo,
        /// so it shows in both master and slave modes.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [LocalizedDisplayName("SocialNetworkErrorCommentStringDisplayName", typeof(Properties.Resources))]
        [HiddenDependency("TargetService", SocialNetworkTargetServiceType.Weibo, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("SocialNetworkErrorCommentStringDescription", typeof(Properties.Resources))]
        [UserScopedSetting]
        public string ErrorCommentString
        {
            get { return (string)this["ErrorCommentString"]; }
            set { this["ErrorCommentString"] = value; }
        }

        /// <summary>
        /// A computed flag that is not persisted and has no setter. It is hidden from the grid and
        /// exists to be read by the HiddenDependency attributes, which refer to it by name.
        /// </summary>
        [Browsable(false)]
        public bool ShowWeiboMasterOption
        {
            // Both conditions must hold. Any other target, or any behavior other than Master,
            // gives false.
            get { return this.TargetService == SocialNetworkTargetServiceType.Weibo && this.BehaviorType == SocialNetworkBehaviorType.Master; }
        }

        /// <summary>
        /// The HiddenDependency attributes refer to this property by the exact string
        /// "ShowWeibSlaveOption", so a rename must change those strings as well.
        /// </summary>
        [Browsable(false)]
        public bool ShowWeibSlaveOption
        {
            // This is true only for Weibo together with Slave, so at most one of the two Show
            // flags is true at a time.
            get { return this.TargetService == SocialNetworkTargetServiceType.Weibo && this.BehaviorType == SocialNetworkBehaviorType.Slave; }
        }

        /// <summary>
        /// Used by OnCreateSet to build a set bound to a specific Guid. This call passes the
        /// SocialNetwork identity as the second base argument and null as the third.
        /// </summary>
        protected SocialNetworkSettings(Guid identity)
            : base(identity, NORRIRA.IdentityRepository.ServiceIdentity.SocialNetwork, null)
        {
        }

        /// <summary>
        /// The serialization constructor that [Serializable] types with custom serialization need.
        /// All state is restored by the base class.
        /// </summary>
        protected SocialNetworkSettings(
                                        System.Runtime.Serialization.SerializationInfo info
            ,System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Overrides the base factory so that sets created from a Guid are SocialNetworkSettings,
        /// not the base type. Without this override, the properties declared here would not be
        /// available on such sets.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new SocialNetworkSettings(identity);
        }
    }
}
