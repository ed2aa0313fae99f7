/*
 * Holds the user-scoped settings for sending an SMS: the receiver number, the message text, an
 * optional SMS centre number, and whether to request a delivery report and how long to wait for
 * it. Each property reads and writes the base class's string-keyed store, using a key equal to the
 * property's own name. The attributes on each property drive persistence through
 * PersistentSettingsProvider, the localized display, and validation. OnCreateSet lets the base
 * class build further instances that carry a given identity.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.Services;
    using NORRIRA.Services.Properties;

    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SmsSendSettings : NORRIRA.ServiceModel.Settings.ServiceSettings
    {
        /// <summary>
        /// Creates the default set for the SmsSend service identity, passing null for the base
        /// constructor's last argument.
        /// </summary>
        public SmsSendSettings() : base(ServiceIdentity.SmsSend, null)
        {
        }

        /// <summary>
        /// Used by OnCreateSet to create a set with its own Guid identity that still belongs to the
        /// SmsSend service.
        /// </summary>
        protected SmsSendSettings(Guid identity) : base(identity, ServiceIdentity.SmsSend, null)
        {
        }

        /// <summary>
        /// Deserialization constructor required by the Serializable attribute and the base's
        /// serialization path; all state is restored by the base.
        /// </summary>
        protected SmsSendSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Factory override, so sets created through the base class are SmsSendSettings rather than
        /// the base type.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new SmsSendSettings(identity);
        }

        /// <summary>
        /// Or-composition means the value passes if either the business-object check or the
        /// dependency check passes; the read-only dependency names OverrideSmsCentre with the value
        /// false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(true), BusinessObjectValidator, SettingsSerializeAs(SettingsSerializeAs.String), LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("SmsSendSmsCentreDescription", typeof(Resources)), LocalizedDisplayName("SmsSendSmsCentreDisplayName", typeof(Resources)), ReadOnlyDependency("OverrideSmsCentre", false, typeof(EqualityDependencyEvaluator)), UserScopedSetting, ValidatorComposition(CompositionType.Or), DependencyValidator]
        public PhoneNumber SmsCentre
        {
            get
            {
                // Cast from the untyped store; a stored value of another type throws
                // InvalidCastException here.
                return (PhoneNumber) this["SmsCentre"];
            }
            set
            {
                this["SmsCentre"] = value;
            }
        }

        /// <summary>
        /// Receiver must not be null and is written as a string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(true), BusinessObjectValidator, SettingsSerializeAs(SettingsSerializeAs.String), LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("SmsSendReceiverDescription", typeof(Resources)), LocalizedDisplayName("SmsSendReceiverDisplayName", typeof(Resources)), NotNullValidator, UserScopedSetting]
        public PhoneNumber Receiver
        {
            get
            {
                return (PhoneNumber) this["Receiver"];
            }
            set
            {
                this["Receiver"] = value;
            }
        }

        /// <summary>
        /// Both range bounds are exclusive, so zero and TimeSpan.MaxValue are rejected; for example
        /// 00:00:30 passes. Through the Or-composition the dependency check can also make the value
        /// valid, and the read-only dependency names RequestDeliveryReport with false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(true), LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("SmsSendDeliveryReportTimeoutDescription", typeof(Resources)), LocalizedDisplayName("SmsSendDeliveryReportTimeoutDisplayName", typeof(Resources)), RangeValidator(typeof(TimeSpan), "00:00:00", RangeBoundaryType.Exclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive), ReadOnlyDependency("RequestDeliveryReport", false, typeof(EqualityDependencyEvaluator)), UserScopedSetting, ValidatorComposition(CompositionType.Or), DependencyValidator]
        public TimeSpan DeliveryReportTimeout
        {
            get
            {
                // Unboxing to TimeSpan throws if the store holds null or another type.
                return (TimeSpan) this["DeliveryReportTimeout"];
            }
            set
            {
                this["DeliveryReportTimeout"] = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property when this changes, so
        /// the read-only state of DeliveryReportTimeout, which names this property, is shown again.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), EditorBrowsable(EditorBrowsableState.Advanced), Browsable(true), LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("SmsSendRequestDeliveryReportDescription", typeof(Resources)), LocalizedDisplayName("SmsSendRequestDeliveryReportDisplayName", typeof(Resources)), UserScopedSetting]
        public bool RequestDeliveryReport
        {
            get
            {
                // Unboxing to bool throws if the store holds null.
                return (bool) this["RequestDeliveryReport"];
            }
            set
            {
                this["RequestDeliveryReport"] = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(true), LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("SmsSendMessageDescription", typeof(Resources)), LocalizedDisplayName("SmsSendMessageDisplayName", typeof(Resources)), UserScopedSetting]
        public string Message
        {
            get
            {
                // A cast to string, unlike the value-type casts, returns null when nothing is
                // stored.
                return (string) this["Message"];
            }
            set
            {
                this["Message"] = value;
            }
        }

        /// <summary>
        /// Also refreshes all properties, because the read-only dependency of SmsCentre names this
        /// flag.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), EditorBrowsable(EditorBrowsableState.Advanced), Browsable(true), LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("SmsSendOverrideSmsCentreDescription", typeof(Resources)), LocalizedDisplayName("SmsSendOverrideSmsCentreDisplayName", typeof(Resources)), UserScopedSetting]
        public bool OverrideSmsCentre
        {
            get
            {
                return (bool) this["OverrideSmsCentre"];
            }
            set
            {
                this["OverrideSmsCentre"] = value;
            }
        }
    }
}
