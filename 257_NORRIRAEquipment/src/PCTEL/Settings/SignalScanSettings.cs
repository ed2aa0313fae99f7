/*
 * Defines two signal scan settings types for PCTEL EX-family receivers, both built on
 * SignalScanSettingsBase and persisted through PersistentSettingsProvider. Each type takes its
 * localized display name and description from Resources. Through OnCreateScanSet, each produces a
 * new set of its own concrete type that shares the creating set's settings helper. Only the EX
 * type adds validation, rejecting channel styles that cannot be used while the measurement mode is
 * TD-LTE.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// Signal scan settings for the EX receiver; beyond naming, it adds a TD-LTE channel style
    /// check on top of the base settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SignalScanEXSettings : SignalScanSettingsBase
    {
        public SignalScanEXSettings()
        {
        }

        public SignalScanEXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXDescription;
            }
        }

        /// <summary>
        /// Builds a fresh result list on each call, so nothing from an earlier validation carries
        /// over; outside TD-LTE mode the list comes back empty.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            ValidationResults validationResults = new ValidationResults();

            // Continue performing validation if the current technology is TD-LTE
            if (this.IsMeasurementModeTdLte)
            {
                foreach (EnumItem channelStyle in this.SelectedChannelStyle)
                {
                    // Only styles that are both selected and equal to EVDO or IDEN are reported,
                    // one result per style, so with both selected in TD-LTE mode two results come
                    // back, each naming its style in the message.
                    if (channelStyle.Selected && (channelStyle.Value == (int)Application.Enums.ChannelStyle.EVDO ||
                    channelStyle.Value == (int)Application.Enums.ChannelStyle.IDEN))
                    {
                        string errorText = string.Format(CultureInfo.CurrentCulture, Resources.StringChannelStyleNotSupported,
                            channelStyle.Name);
                        // The result is keyed to the SelectedChannelStyle property so the error
                        // can be tied to that setting, with an empty tag and no validator
                        // attached.
                        validationResults.AddResult(new ValidationResult(errorText, this, "SelectedChannelStyle",
                            string.Empty, null));
                    }
                }
            }

            // Return results.
            return validationResults;
        }

        protected SignalScanEXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Creates a set of the same concrete type under the new identity, passing along this
        /// instance's SettingsHelper rather than building a new one.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SignalScanEXSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// EX Flex variant: it differs from the EX settings only in its resource strings and keeps the
    /// base validation, since it does not override OnValidate.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SignalScanEXFlexSettings : SignalScanSettingsBase
    {
        public SignalScanEXFlexSettings()
        {
        }

        public SignalScanEXFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXFlexDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXFlexDescription;
            }
        }

        protected SignalScanEXFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SignalScanEXFlexSettings(identity, this.SettingsHelper);
        }
    }
}
