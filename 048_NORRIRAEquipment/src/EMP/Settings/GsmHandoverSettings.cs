using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Settings that control GSM handover.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)] // have to ignore a warning for Neighbors property
    [CategoryGridCategory("GsmHandoverSettingsName", typeof(CommonControlResources))]
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    public class GsmHandoverSettings : CommonControlSettingsBase
    {
        #region Fields

        internal const string FilterOnNeighborChannelsProperty = "FilterOnNeighborChannels";

        private bool m_disableHandoverSupport; // disable the use of the Handover Control property

        private Technology m_technology;    // GSM Technology to enable filtering on specific arfcns
        private BandChannelDescriptorCollection m_previouslySelectedBandChannelDescriptors;
        private bool m_reloadChannels;      // force a channel reload (refilter) when the Technology or Neighbors property is set

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instanceIdentity">identifies the instance so that several instaces can be saved</param>
        /// <param name="gsmTechnology">Active GSM technology containing all bands and channels</param>
        public GsmHandoverSettings(string instanceIdentity, Technology gsmTechnology)
            : this(instanceIdentity, gsmTechnology, false)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instanceIdentity">identifies the instance so that several instaces can be saved</param>
        /// <param name="gsmTechnology">Active GSM technology containing all bands and channels</param>
        /// <param name="disableHandoverSupport">Is false if the GAS has support for the disable (of the Handover Control property) option</param>
        public GsmHandoverSettings(string instanceIdentity, Technology gsmTechnology, bool disableHandoverSupport)
            : base(GASFunctionId.HandoverControl, instanceIdentity)
        {
            m_technology = gsmTechnology;
            m_disableHandoverSupport = disableHandoverSupport;
        }
        #endregion Constructors


        #region Public Properties

        /// <summary>
        /// Gets or sets the selection which determines if the current values should be default or
        /// modified values. If this is set to Default or MakeDefault the set functionality is disabled
        /// and has no effect. Use FunctionName to set the value.
        /// </summary>
        [UserScopedSetting]
        [LocalizedCategory("GsmHandoverSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [Browsable(true)]
        public override DefaultSetting DefaultOrModified
        {
            get
            {
                return (DefaultSetting)this["DefaultOrModified"];
            }
            set
            {
                this["DefaultOrModified"] = value;
            }
        }

        // DisplayFunctionality is needed to be able to show the DisableHandover option,
        // in the Functionality combobox in the Settings Control, but not in the GALSAREN.
        // DisplayFunctionality is a FilteredEnum and uses the FilteredEnumEditUI class
        // that fills the combobox with the available items. The selected item is then set
        // by DisplayFunctionality.Value
        // Functionality (that is not browsable) then saves the actual selection.

        /// <summary>
        /// Gets or sets an enum descriptor to select the UI visible behaviour.
        /// </summary>
        /// <remarks>
        /// The getter will remove the DisableHandover option to the value to be able to display it in the GUI.
        /// The setter will add the DisableHandover option back to the value to be able to set it properly.
        /// Data from DUT will contain DisableHandover but this will simply be dropped since it is not used at all in this control
        /// </remarks>
        [NotifyParentProperty(true)]
        [LocalizedCategory("GsmHandoverSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("GsmHandoverFunctionalityName", typeof(CommonControlResources))]
        [LocalizedDescription("GsmHandoverFunctionalityDescription", typeof(CommonControlResources))]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [Editor(typeof(FilteredEnumEditor<GsmHandoverFunctionality>), typeof(UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [XmlIgnore]
        public FilteredEnum DisplayFunctionality
        {
            get
            {
                FilteredEnum retVal;
                if (m_disableHandoverSupport)
                {
                    retVal = new FilteredEnum(Functionality, GsmHandoverFunctionality.DisableHandover);
                }
                else
                {
                    retVal = new FilteredEnum(Functionality, GsmHandoverFunctionality.Prevent);
                }

                return retVal;
            }
            set
            {
                FilteredEnum item = value;
                if (item != null)
                {
                    Functionality = (GsmHandoverFunctionality)item.Value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Unit Independent Functionality. Is read onyl if the Mode attribute is set
        /// to MakeDefault or Default
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public GsmHandoverFunctionality Functionality
        {
            get
            {
                return (GsmHandoverFunctionality)this["Functionality"];
            }
            set
            {
                DefaultOrModified = DefaultSetting.NotDefault;
                this["Functionality"] = value;
            }
        }

        /// <summary>
        /// Gets a Boolean value inficating if BandChannelDescriptors should be read only.
        /// </summary>
        [Browsable(false)]
        public bool IsBandChannelDescriptorsReadOnly
        {
            get
            {
                return DefaultOrModified == DefaultSetting.AllDefault || Functionality == 0 || Functionality == GsmHandoverFunctionality.DisableHandover;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not to filter on neighbor list
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("GsmHandoverSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("FilterOnNeighborChannelsDescription", typeof(CommonControlResources))]
        [LocalizedDisplayName("FilterOnNeighborChannelsName", typeof(CommonControlResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [ReadOnlyDependency("IsBandChannelDescriptorsReadOnly", true, typeof(EqualityDependencyEvaluator))]
        [NotifyParentProperty(true)]
        public bool FilterOnNeighborChannels
        {
            get
            {
                return (bool)this["FilterOnNeighborChannels"];
            }
            set
            {
                this["FilterOnNeighborChannels"] = value;
                if (!value)
                {
                    Neighbors = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets a collection of banb channel descriptors that represents neighbor cells to filter on.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [NotifyParentProperty(true)]
        public BandChannelDescriptorCollection Neighbors
        {
            get
            {
                return (BandChannelDescriptorCollection)this["Neighbors"];
            }
            set
            {
                this["Neighbors"] = value;
                m_reloadChannels = true;
            }
        }

        /// <summary>
        /// Gets or sets the valid arfcns. The getter will filter the list if FilterOnNeighborChannels is true and the setter will only accept those arfcns that are valid.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("GsmHandoverSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("GsmHandoverBandChannelDescriptorsDescription", typeof(CommonControlResources))]
        [LocalizedDisplayName("GsmHandoverBandChannelDescriptorsName", typeof(CommonControlResources))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [ReadOnlyDependency("IsBandChannelDescriptorsReadOnly", true, typeof(EqualityDependencyEvaluator))]
        [RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [XmlIgnore]
        [DependencyValidator]
        [ValidatorComposition(CompositionType.And, Tag = "1-32", MessageTemplateResourceName = "CountSelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
        [CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, 32, RangeBoundaryType.Inclusive)]
        public BandChannelDescriptorCollection BandChannelDescriptors
        {
            get
            {
                if (m_reloadChannels || ListHasChanged(SelectedBandChannelDescriptors.SelectedItems, m_previouslySelectedBandChannelDescriptors))
                {
                    m_reloadChannels = false;
                    BandChannelDescriptorCollection selected = SelectedBandChannelDescriptors.SelectedItems;
                    BandChannelDescriptorCollection retVal = SelectedBandChannelDescriptors;

                    if (m_technology != null)
                    {
                        retVal.Clear();

                        if (FilterOnNeighborChannels && Neighbors != null)
                        {
                            foreach (SelectableItem<BandChannelDescriptor> item in Neighbors)
                            {
                                if (IsValidChannel(item.Item))
                                {
                                    retVal.Add(item);
                                }
                            }
                        }
                        else
                        {
                            foreach (Band band in m_technology.Bands)
                            {
                                if (band != null)
                                {
                                    PairedBand pband = band as PairedBand;
                                    if (pband != null)
                                    {
                                        retVal.Add(pband.DownlinkChannels);
                                        retVal.Add(pband.AdditionalDownlinkChannels);
                                    }
                                    else
                                    {
                                        retVal.Add(band.Channels);
                                        retVal.Add(band.AdditionalChannels);
                                    }
                                }
                            }
                        }

                        SelectedBandChannelDescriptors.Select(selected);
                    }
                    else
                    {
                        SelectedBandChannelDescriptors.Clear();
                    }

                    m_previouslySelectedBandChannelDescriptors = SelectedBandChannelDescriptors.SelectedItems;
                }

                return SelectedBandChannelDescriptors;
            }
            set
            {
                DefaultOrModified = DefaultSetting.NotDefault;
                SelectedBandChannelDescriptors = value;
            }
        }

        #endregion Public Properties

        #region Backend methods

        /// <summary>
        /// Updates the management property with values retrived from the UE.
        /// </summary>
        /// <param name="cc">common control containing the values from the UE</param>
        /// <returns>true if the management property was changed, false otherwise</returns>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool retVal = false;

            if (cc != null)
            {
                GsmHandover handover = new GsmHandover(cc);

                if (handover.Result == 0)
                {
                    retVal = true;

                    if (handover.Allowed != null && handover.Allowed.Count > 0)
                    {
                        Functionality = GsmHandoverFunctionality.Lock;

                        StringBuilder arfcns = new StringBuilder();

                        foreach (ushort arfcn in handover.Allowed)
                        {
                            arfcns.Append(arfcn);
                            arfcns.Append(", ");
                        }

                        BandChannelDescriptors.Select(arfcns.ToString());
                    }
                    else if (handover.Prevented != null && handover.Prevented.Count > 0)
                    {
                        Functionality = GsmHandoverFunctionality.Prevent;

                        StringBuilder arfcns = new StringBuilder();

                        foreach (ushort arfcn in handover.Prevented)
                        {
                            arfcns.Append(arfcn);
                            arfcns.Append(", ");
                        }

                        BandChannelDescriptors.Select(arfcns.ToString());
                    }
                    else if (handover.IsHandoverDisabled)
                    {
                        Functionality = GsmHandoverFunctionality.DisableHandover;
                        BandChannelDescriptors.UnselectAll();
                    }
                    else
                    {
                        Functionality = GsmHandoverFunctionality.Normal;
                        BandChannelDescriptors.UnselectAll();
                    }

                    DefaultOrModified = handover.Default;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets the Common control to UE item that represents this setting.
        /// </summary>
        /// <returns>the common control to UE item that represents this setting</returns>
        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            GsmHandover retVal = new GsmHandover(OperationType.Set);

            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                retVal.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else if (Functionality != 0 && BandChannelDescriptors.Count > 0)
            {
                switch (Functionality)
                {
                    case GsmHandoverFunctionality.Prevent:
                        retVal.AddPreventedArfcnIE(BandChannelDescriptors.SelectedItems);
                        break;
                    case GsmHandoverFunctionality.Lock:
                        retVal.AddAllowedArfcnIE(BandChannelDescriptors.SelectedItems);
                        break;
                    case GsmHandoverFunctionality.DisableHandover:
                        retVal.AddDisableHandoverIE();
                        break;
                }
            }
            else
            {
                // If there are no Arfcns, then set the IE to default regardless of Functionallity selection
                retVal.AddDefaultIE(DefaultSetting.AllDefault);
            }

            return retVal;
        }

        /// <summary>
        /// Tests if the management property have the same value as this object.
        /// </summary>
        /// <param name="cc">common control containing the values from the UE</param>
        /// <returns>true if the management properties are equal</returns>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            bool retVal = false;

            if (cc != null)
            {
                GsmHandover handover = new GsmHandover(cc);

                retVal = handover.Default == DefaultOrModified;
                if (retVal && handover.Default == DefaultSetting.NotDefault)
                {
                    retVal = false;
                    if (Functionality == GsmHandoverFunctionality.DisableHandover)
                    {
                        retVal = handover.IsHandoverDisabled;
                    }
                    else if (Functionality == GsmHandoverFunctionality.Lock)
                    {
                        retVal = GsmHandover.IsEqualArfcnLists(BandChannelDescriptors.SelectedItems, handover.Allowed);
                    }
                    else if (Functionality == GsmHandoverFunctionality.Prevent)
                    {
                        retVal = GsmHandover.IsEqualArfcnLists(BandChannelDescriptors.SelectedItems, handover.Prevented);
                    }
                }

                if (handover.Default == DefaultSetting.AllDefault && Functionality == 0)
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        #endregion Backend methods

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmHandoverSettings"/> class.
        /// </summary>
        /// <param name="info">The SerializationInfo</param>
        /// <param name="context">The Streaming context</param>
        protected GsmHandoverSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info != null)
                {
                    object obj = info.GetValue("WCDMATechnology", typeof(Technology));

                    if (obj != null)
                    {
                        m_technology = (Technology)obj;
                    }

                    object obj1 = info.GetValue("PreviouslySelectedBandChannelDescriptors", typeof(BandChannelDescriptorCollection));

                    if (obj1 != null)
                    {
                        m_previouslySelectedBandChannelDescriptors = (BandChannelDescriptorCollection)obj1;
                    }

                    object obj2 = info.GetValue("m_disableHandoverSupport", typeof(bool));
                    if (obj2 != null)
                    {
                        m_disableHandoverSupport = (bool)obj2;
                    }

                    object obj3 = info.GetValue("ReloadChannels", typeof(bool));
                    if (obj3 != null)
                    {
                        m_reloadChannels = (bool)obj3;
                    }
                }
                else
                {
                    throw new ArgumentNullException("info");
                }
            }
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization.</param>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("WCDMATechnology", m_technology);
                info.AddValue("PreviouslySelectedBandChannelDescriptors", m_previouslySelectedBandChannelDescriptors);
                info.AddValue("m_disableHandoverSupport", m_disableHandoverSupport);
                info.AddValue("ReloadChannels", m_reloadChannels);
            }
            else
            {
                base.GetObjectData(info, context);
            }
        }

        /// <summary>
        /// Called when the object is saved to the persistent storage.
        /// </summary>
        /// <param name="saveAll">if true then save all else only save modified values</param>
        /// <remarks>
        /// The <paramref name="saveAll"/> is normaly false and true only when the application exits.
        /// </remarks>
        protected override void OnSave(bool saveAll = true)
        {
            SelectedBandChannelDescriptors = BandChannelDescriptors.SelectedItems;
            if (m_previouslySelectedBandChannelDescriptors != null)
            {
                m_previouslySelectedBandChannelDescriptors.Clear();
            }

            m_previouslySelectedBandChannelDescriptors = null;
            base.OnSave(saveAll);
        }

        #endregion Serialization

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the defaults needs to be set before modified values can take effect.
        /// </summary>
        protected override bool IsDefaultRequiredBeforeSet
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the selected band channels.
        /// </summary>
        private BandChannelDescriptorCollection SelectedBandChannelDescriptors
        {
            get
            {
                return (BandChannelDescriptorCollection)this["SelectedBandChannelDescriptors"];
            }
            set
            {
                this["SelectedBandChannelDescriptors"] = value;
            }
        }

        #endregion

        private bool IsValidChannel(BandChannelDescriptor channelDescriptor)
        {
            bool retVal = false;

            if (m_technology != null)
            {
                foreach (Band band in m_technology.Bands)
                {
                    if (channelDescriptor.BandDescriptor == band.Descriptor)
                    {
                        retVal = true;

                        break;
                    }
                }
            }

            return retVal;
        }
    }
}
