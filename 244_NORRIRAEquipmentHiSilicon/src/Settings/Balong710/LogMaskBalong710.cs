/*
 * Groups seven log-category settings objects into one persisted log mask and passes each lifecycle
 * operation on to them. Each constructor builds one default child per category. The internal
 * property setters replace a child and first copy this object's SettingsKey onto it. Requests
 * joins the children's request frames in a fixed category order, while Save, Reload and Reset run
 * on every non-null child before the base call. Validate adds one summary result per invalid child
 * to the base results, and cross-domain serialization writes and reads the seven children under
 * named entries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Properties;

namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

    /// <summary>
    /// Serializable settings object persisted through PersistentSettingsProvider; each public
    /// category property is user-scoped and shown in a property grid as an expandable object.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LogMaskBalong710 : HiSiliconLogMaskSettings
    {
        /// <summary>
        /// One child per log category; the constructors fill all seven, and the Safe* helpers
        /// tolerate a null field, but Requests and Validate read each field without a null check.
        /// </summary>
        private LogCategorySettings airMessageSettings;
        private LogCategorySettings keyEventMessageSettings;
        private LogCategorySettings layerMessageSettings;
        private LogCategorySettings ueCommandSettings;
        private LogCategorySettings ueMessageSettings;
        private LogCategorySettings userPlaneMessageSettings;
        private LogCategorySettings guTransMessageSettings;


        /// <summary>
        /// Fields are assigned directly rather than through the property setters, so
        /// SafeSetInstanceId is not applied and the new children keep whatever SettingsKey they
        /// start with.
        /// </summary>
        public LogMaskBalong710()
        {
            airMessageSettings = new AirMessageSettings();
            keyEventMessageSettings = new KeyEventMessageSettings();
            layerMessageSettings = new LayerMessageSettings();
            ueCommandSettings = new UeCommandSettings();
            ueMessageSettings = new UeMessageSettings();
            userPlaneMessageSettings = new UserPlaneMessageSettings();
            guTransMessageSettings = new GuTransMessageSettings();
        }

        /// <summary>
        /// Creates the same seven default children as the parameterless constructor;
        /// instanceIdentity goes only to the base.
        /// </summary>
        public LogMaskBalong710(string instanceIdentity)
            : base(instanceIdentity)
        {
            airMessageSettings = new AirMessageSettings();
            keyEventMessageSettings = new KeyEventMessageSettings();
            layerMessageSettings = new LayerMessageSettings();
            ueCommandSettings = new UeCommandSettings();
            ueMessageSettings = new UeMessageSettings();
            userPlaneMessageSettings = new UserPlaneMessageSettings();
            guTransMessageSettings = new GuTransMessageSettings();
        }
        
        public override Collection<HiSiliconRequestFrame> Requests
        {
            get
            {
                // A new list is built on every read, so adding to or removing from the returned
                // collection leaves the children's own lists alone. Order is air, key event,
                // layer, UE command, UE message, user plane, GU trans: children holding 2, 0, 1,
                // 0, 0, 3 and 1 frames give seven frames, with the two air frames first and the GU
                // trans frame last. Every child must be non-null here.
                var result = new List<HiSiliconRequestFrame>();
                result.AddRange(AirMessageSettings.Requests);
                result.AddRange(KeyEventMessageSettings.Requests);
                result.AddRange(LayerMessageSettings.Requests);
                result.AddRange(UeCommandSettings.Requests);
                result.AddRange(UeMessageSettings.Requests);
                result.AddRange(UserPlaneSettings.Requests);
                result.AddRange(GuTransMessageSettings.Requests);

                return new Collection<HiSiliconRequestFrame>(result);
            }
        }
        /// <summary>
        /// Always returns an empty string instead of the type name that Object.ToString would give.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #region Accessors

        #region Air Message Settings

        /// <summary>
        /// Gets or sets the Air Message logging settings.
        /// </summary>
        /// <value>The Air Message logging settings.</value>
        [LocalizedDisplayName("AirMessage", typeof(Resources))]
        [LocalizedDescription("AirMessage", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [CategoryGridCategory("AirMessage", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public LogCategorySettings AirMessageSettings
        {
            get { return airMessageSettings; }
            // Copies this object's SettingsKey onto the incoming child before storing it, so the
            // child is saved and loaded under the same key as its parent; a null value skips the
            // copy and is stored as is.
            internal set
            {
                SafeSetInstanceId(value);
                airMessageSettings = value;
            }
        }

        #endregion

        #region Key Event Message Settings

        /// <summary>
        /// Gets or sets the Key Event Message logging settings.
        /// </summary>
        /// <value>The Key Event Message logging settings.</value>
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("KeyEventMessage", typeof(Resources))]
        [LocalizedDescription("KeyEventMessage", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [CategoryGridCategory("KeyEventMessage", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public LogCategorySettings KeyEventMessageSettings
        {
            get { return keyEventMessageSettings; }
            internal set
            {
                // As with the air category, the incoming child takes this object's SettingsKey
                // before it replaces the field.
                SafeSetInstanceId(value);
                keyEventMessageSettings = value;
            }
        }

        #endregion

        #region Layer Message Settings

        /// <summary>
        /// Gets or sets the Layer Message logging settings.
        /// </summary>
        /// <value>The Layer Message logging settings.</value>
        [LocalizedDisplayName("LayerMessage", typeof(Resources))]
        [LocalizedDescription("LayerMessage", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [CategoryGridCategory("LayerMessage", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        public LogCategorySettings LayerMessageSettings
        {
            get { return layerMessageSettings; }
            internal set
            {
                // The key copy happens before the assignment, so the child already carries the
                // parent's key once it is visible through the field.
                SafeSetInstanceId(value);
                layerMessageSettings = value;
            }
        }

        #endregion

        #region UE Command Settings

        /// <summary>
        /// Gets or sets the UE Command logging settings.
        /// </summary>
        /// <value>The UE Command logging settings.</value>
        [LocalizedDisplayName("UeCommand", typeof(Resources))]
        [LocalizedDescription("UeCommand", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [CategoryGridCategory("UeCommand", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public LogCategorySettings UeCommandSettings
        {
            get { return ueCommandSettings; }
            internal set
            {
                // Same key copy as the other category setters; null is accepted and stored.
                SafeSetInstanceId(value);
                ueCommandSettings = value;
            }
        }
        #endregion

        #region UE Message Settings

        /// <summary>
        /// Gets or sets the UE Message logging settings.
        /// </summary>
        /// <value>The UE Message logging settings.</value>
        [LocalizedDisplayName("UeMessage", typeof(Resources))]
        [LocalizedDescription("UeMessage", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [CategoryGridCategory("UeMessage", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public LogCategorySettings UeMessageSettings
        {
            get { return ueMessageSettings; }
            internal set
            {
                // Same key copy as the other category setters; null is accepted and stored.
                SafeSetInstanceId(value);
                ueMessageSettings = value;
            }
        }

        #endregion

        #region UserPlane Message Settings

        /// <summary>
        /// Gets or sets the User Plane logging settings.
        /// </summary>
        /// <value>The User Plane logging settings.</value>
        [LocalizedDisplayName("UserPlaneMessage", typeof(Resources))]
        [LocalizedDescription("UserPlaneMessage", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [CategoryGridCategory("UserPlaneMessage", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public LogCategorySettings UserPlaneSettings
        {
            // Backed by userPlaneMessageSettings; this is the property Requests reads for the user
            // plane category, and its name lacks the Message part used by the field and the
            // resource keys.
            get { return userPlaneMessageSettings; }
            internal set
            {
                SafeSetInstanceId(value);
                userPlaneMessageSettings = value;
            }
        }
        #endregion

        #region Gu Trans Message Settings

        /// <summary>
        /// Gets or sets the Gu Trans logging settings.
        /// </summary>
        /// <value>The Gu Trans logging settings.</value>
        [LocalizedDisplayName("GuTransMessage", typeof(Resources))]
        [LocalizedDescription("GuTransMessage", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [CategoryGridCategory("GuTransMessage", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public LogCategorySettings GuTransMessageSettings
        {
            get { return guTransMessageSettings; }
            internal set
            {
                // Same key copy as the other category setters; null is accepted and stored.
                SafeSetInstanceId(value);
                guTransMessageSettings = value;
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Saves the log masking settings.
        /// </summary>
        public override void Save()
        {
            // Each child is saved before the base object, in category order, and SafeSave skips a
            // null child instead of throwing.
            SafeSave(airMessageSettings);
            SafeSave(keyEventMessageSettings);
            SafeSave(layerMessageSettings);
            SafeSave(ueCommandSettings);
            SafeSave(ueMessageSettings);
            SafeSave(userPlaneMessageSettings);
            SafeSave(guTransMessageSettings);

            base.Save();
        }

        /// <summary>
        /// Reloads the log masking settings from the last saved state.
        /// </summary>
        public override void Reload()
        {
            // Children reload first, in the same order as Save, then the base reloads its own
            // values.
            SafeReload(airMessageSettings);
            SafeReload(keyEventMessageSettings);
            SafeReload(layerMessageSettings);
            SafeReload(ueCommandSettings);
            SafeReload(ueMessageSettings);
            SafeReload(userPlaneMessageSettings);
            SafeReload(guTransMessageSettings);

            base.Reload();
        }

        /// <summary>
        /// Resets all log masking settings to their default values.
        /// </summary>
        public override void Reset()
        {
            // Resets every non-null child to its defaults before the base reset; the fields are
            // not reassigned, so the child instances stay the same.
            SafeReset(airMessageSettings);
            SafeReset(keyEventMessageSettings);
            SafeReset(layerMessageSettings);
            SafeReset(ueCommandSettings);
            SafeReset(ueMessageSettings);
            SafeReset(userPlaneMessageSettings);
            SafeReset(guTransMessageSettings);
            
            base.Reset();
        }

        /// <summary>
        /// Validate this object.
        /// </summary>
        /// <returns>Object's validation results.</returns>
        public override ValidationResults Validate()
        {
            // Passes an empty rule set name, which Enterprise Library validation treats as the
            // default rule set.
            return Validate(string.Empty);
        }

        /// <summary>
        /// Validate this object.
        /// </summary>
        /// <param name="ruleSet">The rule set to use, see attribute Microsoft.Practices.EnterpriseLibrary.Validation.ValidatorAttribute.</param>
        /// <returns>Object's validation results.</returns>
        public override ValidationResults Validate(string ruleSet)
        {
            // Starts from the base object's own results and appends to them, so base errors come
            // first.
            ValidationResults validationResults = base.Validate(ruleSet);

            // Only the pass or fail of each child is kept. An invalid child adds one summary
            // result with the ValidationErrors message, this object as target and the category
            // resource as key, and its detailed results are not copied. For example, invalid layer
            // and UE message children add exactly two entries, keyed LayerMessage and UeMessage.
            if (!airMessageSettings.Validate(ruleSet).IsValid)
            {
                validationResults.AddResult(new ValidationResult(Resources.ValidationErrors, this, Resources.AirMessage,
                                                                 null, null));
            }
            if (!keyEventMessageSettings.Validate(ruleSet).IsValid)
            {
                validationResults.AddResult(new ValidationResult(Resources.ValidationErrors, this, Resources.KeyEventMessage,
                                                                 null, null));
            }
            if (!layerMessageSettings.Validate(ruleSet).IsValid)
            {
                validationResults.AddResult(new ValidationResult(Resources.ValidationErrors, this, Resources.LayerMessage,
                                                                 null, null));
            }
            if (!ueCommandSettings.Validate(ruleSet).IsValid)
            {
                validationResults.AddResult(new ValidationResult(Resources.ValidationErrors, this, Resources.UeCommand,
                                                                 null, null));
            }
            if (!ueMessageSettings.Validate(ruleSet).IsValid)
            {
                validationResults.AddResult(new ValidationResult(Resources.ValidationErrors, this, Resources.UeMessage,
                                                                 null, null));
            }
            if (!userPlaneMessageSettings.Validate(ruleSet).IsValid)
            {
                validationResults.AddResult(new ValidationResult(Resources.ValidationErrors, this, Resources.UserPlaneMessage,
                                                                 null, null));
            }
            if (!guTransMessageSettings.Validate(ruleSet).IsValid)
            {
                validationResults.AddResult(new ValidationResult(Resources.ValidationErrors, this, Resources.GuTransMessage,
                                                                 null, null));
            }

            return validationResults;
        }

        #region Serialization

        /// <summary>
        /// Deserialization constructor: default children are created first, so they stay in place
        /// whenever the context is not cross-domain or an entry holds null.
        /// </summary>
        protected LogMaskBalong710(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            airMessageSettings = new AirMessageSettings();
            keyEventMessageSettings = new KeyEventMessageSettings();
            layerMessageSettings = new LayerMessageSettings();
            ueCommandSettings = new UeCommandSettings();
            ueMessageSettings = new UeMessageSettings();
            userPlaneMessageSettings = new UserPlaneMessageSettings();
            guTransMessageSettings = new GuTransMessageSettings();

            // Outside cross-domain serialization nothing is read from info, so the default
            // children stand.
            if (!IsCrossDomainSerialize(context))
            {
                return;
            }

            // The null check on info is made only on the cross-domain path, after the base
            // constructor has already received info.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Entry names must match those written by GetObjectData; SerializationInfo.GetValue
            // throws SerializationException when an entry is absent, and a stored null keeps the
            // default child.
            var value = info.GetValue("_airMessageSettings", typeof(LogCategorySettings));
            if (value != null)
            {
                airMessageSettings = (LogCategorySettings)value;
            }

            value = info.GetValue("_keyEventMessageSettings", typeof(LogCategorySettings));
            if (value != null)
            {
                keyEventMessageSettings = (LogCategorySettings)value;
            }

            value = info.GetValue("_layerMessageSettings", typeof(LogCategorySettings));
            if (value != null)
            {
                layerMessageSettings = (LogCategorySettings)value;
            }

            value = info.GetValue("_ueCommandSettings", typeof(LogCategorySettings));
            if (value != null)
            {
                ueCommandSettings = (LogCategorySettings)value;
            }

            value = info.GetValue("_ueMessageSettings", typeof(LogCategorySettings));
            if (value != null)
            {
                ueMessageSettings = (LogCategorySettings)value;
            }

            value = info.GetValue("_userPlaneMessageSettings", typeof(LogCategorySettings));
            if (value != null)
            {
                userPlaneMessageSettings = (LogCategorySettings)value;
            }

            value = info.GetValue("_guTransMessageSettings", typeof(LogCategorySettings));
            if (value != null)
            {
                guTransMessageSettings = (LogCategorySettings)value;
            }
        }

        /// <summary>
        /// Writes the seven children only for cross-domain serialization, matching what the
        /// constructor reads.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (IsCrossDomainSerialize(context))
            {
                info.AddValue("_airMessageSettings", airMessageSettings);
                info.AddValue("_keyEventMessageSettings", keyEventMessageSettings);
                info.AddValue("_layerMessageSettings", layerMessageSettings);
                info.AddValue("_ueCommandSettings", ueCommandSettings);
                info.AddValue("_ueMessageSettings", ueMessageSettings);
                info.AddValue("_userPlaneMessageSettings", userPlaneMessageSettings);
                info.AddValue("_guTransMessageSettings", guTransMessageSettings);
            }

            // Called on both paths, so the base always adds its own data whether or not the
            // children were written.
            base.GetObjectData(info, context);
        }
        #endregion
        #region Helper methods

        /// <summary>
        /// Lets Save skip an absent child; SafeReload and SafeReset follow the same null-tolerant
        /// pattern.
        /// </summary>
        private static void SafeSave(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Save();
            }
        }

        private static void SafeReload(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Reload();
            }
        }

        private static void SafeReset(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Reset();
            }
        }

        /// <summary>
        /// An instance method, unlike the other helpers, because it reads this object's SettingsKey
        /// and assigns it to the child; a null child is ignored.
        /// </summary>
        private void SafeSetInstanceId(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.SettingsKey = SettingsKey;
            }
        }

        #endregion
    }
}
