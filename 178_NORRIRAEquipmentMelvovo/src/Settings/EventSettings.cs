namespace NORRIRA.Equipment.Melvovo.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Melvovo.Properties;

    /// <summary>
    /// Settings for using Event Equipment
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EventSettings : PersistentSettingsBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the EventSettings class.
        /// </summary>
        public EventSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EventSettings class. 
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public EventSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            return String.Empty;
        }

        #endregion

        #region Properties

        #region Melvovo

        /// <summary>
        /// Gets or sets the flag for capturing MacRaProc Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("MacRaProcDescription", typeof(EventResources))]
        [LocalizedDisplayName("MacRaProcName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool MacRaProc
        {
            get { return (bool)this["MacRaProc"]; }
            set { this["MacRaProc"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing NasEpsMsg Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("NasEpsMsgDescription", typeof(EventResources))]
        [LocalizedDisplayName("NasEpsMsgName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool NasEpsMsg
        {
            get { return (bool)this["NasEpsMsg"]; }
            set { this["NasEpsMsg"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyCqiAperiodic Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyCqiAperiodicDescription", typeof(EventResources))]
        [LocalizedDisplayName("PhyCqiAperiodicName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyCqiAperiodic
        {
            get { return (bool)this["PhyCqiAperiodic"]; }
            set { this["PhyCqiAperiodic"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyCqiAperiodicCW1 Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyCqiAperiodicCW1Description", typeof(EventResources))]
        [LocalizedDisplayName("PhyCqiAperiodicCW1Name", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyCqiAperiodicCW1
        {
            get { return (bool)this["PhyCqiAperiodicCW1"]; }
            set { this["PhyCqiAperiodicCW1"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyCqiPeriodicType3 Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyCqiPeriodicType3Description", typeof(EventResources))]
        [LocalizedDisplayName("PhyCqiPeriodicType3Name", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyCqiPeriodicType3
        {
            get { return (bool)this["PhyCqiPeriodicType3"]; }
            set { this["PhyCqiPeriodicType3"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyCqiPeriodicType4 Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyCqiPeriodicType4Description", typeof(EventResources))]
        [LocalizedDisplayName("PhyCqiPeriodicType4Name", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyCqiPeriodicType4
        {
            get { return (bool)this["PhyCqiPeriodicType4"]; }
            set { this["PhyCqiPeriodicType4"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyHopCfg Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyHopCfgDescription", typeof(EventResources))]
        [LocalizedDisplayName("PhyHopCfgName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyHopCfg
        {
            get { return (bool)this["PhyHopCfg"]; }
            set { this["PhyHopCfg"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyPucchCtrl Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyPucchCtrlDescription", typeof(EventResources))]
        [LocalizedDisplayName("PhyPucchCtrlName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyPucchCtrl
        {
            get { return (bool)this["PhyPucchCtrl"]; }
            set { this["PhyPucchCtrl"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyPucchPwrEvt Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyPucchPwrEvtDescription", typeof(EventResources))]
        [LocalizedDisplayName("PhyPucchPwrEvtName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyPucchPwrEvt
        {
            get { return (bool)this["PhyPucchPwrEvt"]; }
            set { this["PhyPucchPwrEvt"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyPuschCtrl Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyPuschCtrlDescription", typeof(EventResources))]
        [LocalizedDisplayName("PhyPuschCtrlName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyPuschCtrl
        {
            get { return (bool)this["PhyPuschCtrl"]; }
            set { this["PhyPuschCtrl"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhyPuschPwrCtrl Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhyPuschPwrCtrlDescription", typeof(EventResources))]
        [LocalizedDisplayName("PhyPuschPwrCtrlName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhyPuschPwrCtrl
        {
            get { return (bool)this["PhyPuschPwrCtrl"]; }
            set { this["PhyPuschPwrCtrl"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing PhySrs Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PhySrsDescription", typeof(EventResources))]
        [LocalizedDisplayName("PhySrsName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PhySrs
        {
            get { return (bool)this["PhySrs"]; }
            set { this["PhySrs"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing RrcAsnMsg Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("RrcAsnMsgDescription", typeof(EventResources))]
        [LocalizedDisplayName("RrcAsnMsgName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool RrcAsnMsg
        {
            get { return (bool)this["RrcAsnMsg"]; }
            set { this["RrcAsnMsg"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing RrcNeighCellMeasResult Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("RrcNeighCellMeasResultDescription", typeof(EventResources))]
        [LocalizedDisplayName("RrcNeighCellMeasResultName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool RrcNeighCellMeasResult
        {
            get { return (bool)this["RrcNeighCellMeasResult"]; }
            set { this["RrcNeighCellMeasResult"] = value; }
        }

        /// <summary>
        /// Gets or sets the flag for capturing RrcServingCellMeasResult Event.
        /// </summary>
        /// <value>
        /// <c>true</c> if capturing of Event is enabled; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("RrcServingCellMeasResultDescription", typeof(EventResources))]
        [LocalizedDisplayName("RrcServingCellMeasResultName", typeof(EventResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool RrcServingCellMeasResult
        {
            get { return (bool)this["RrcServingCellMeasResult"]; }
            set { this["RrcServingCellMeasResult"] = value; }
        }

        #endregion //Melvovo

        #endregion //Properties

        #region ISerializable

        /// <summary>
        /// Initializes a new instance of the EventSettings class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected EventSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion //ISerializable
    }
}
