namespace NORRIRA.Equipment.Framework.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.ServiceModel.Settings;

    /// <summary>
    /// Implements the application settings specific for the equipment component of the application.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class EquipmentSettings : ServiceProviderSettings
    {
        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the EquipmentSettings class.
        /// </summary>
        public EquipmentSettings()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EquipmentSettings class, kept under the given equipment instance.
        /// </summary>
        public EquipmentSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the EquipmentSettings class using the provided serialization information and streaming
        /// context.
        /// </summary>
        /// <param name="info">A System.Runtime.Serialization.SerializationInfo containing the information required to serialize the 
        /// object.</param>
        /// <param name="context">A System.Runtime.Serialization.StreamingContext structure containing the source and destination of the
        /// serialization stream used.</param>
        protected EquipmentSettings(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the serial phone number of the equipment.
        /// </summary>
        [UserScopedSetting, Browsable(true), LocalizedDisplayName("StringEquipmentPhoneNumberName", typeof(Properties.Resources)), 
            LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources)), LocalizedDescription("StringEquipmentPhoneNumberDescription", typeof(Properties.Resources))]
        public PhoneNumber PhoneNumber
        {
            get { return (PhoneNumber)(this["PhoneNumber"]); }
            set { this["PhoneNumber"] = value; }
        }

        #endregion

        #region Overridden functions

        /// <summary>
        /// Returns the equipment settings name.
        /// </summary>
        /// <returns>The equipment settings name.</returns>
        public override string ToString()
        {
            return NORRIRA.Equipment.Framework.Properties.Resources.StringEquipmentSettingsName;
        }

        #endregion
    }
}
