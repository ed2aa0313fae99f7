        /*
         * Keeps a GSM cell-selection setting (default/modified flag, Normal/Lock/Prevent
         * functionality, neighbor filter and chosen channels) in the base settings store, and
         * converts it to and from a GsmCellSelection common control.
         * UpdatePropertyWithValuesFromUe copies a decoded device message into the properties,
         * GetCommonControlToUeItem builds a Set message from them, and IsEqualBrowsableValues
         * compares the two. The BandChannelDescriptors getter rebuilds the selectable channel list
         * on demand, from the technology's bands or from the neighbor list. It does so when
         * m_reloadChannels is set or ListHasChanged reports a difference from the last snapshot,
         * and then reapplies the earlier selection. The technology, snapshot and reload flag live
         * only in fields: they cross domains through GetObjectData and the serialization
         * constructor, and OnSave stores only the selected channels and drops the snapshot.
         */
        using System;
        using System.Linq;
        using System.Text;
        using System.Drawing.Design;
        using System.ComponentModel;
        using System.Runtime.Serialization;
        using System.Configuration;
        using System.Xml.Serialization;
        using System.Security.Permissions;
        using Microsoft.Practices.EnterpriseLibrary.Validation;
        using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
        using NORRIRA.Configuration;
        using NORRIRA.Equipment.EMP.Properties;
        using CommonControlSettingsBase = NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase;
        using GASFunctionId = NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId;
        using NORRIRA.Business;
        using NORRIRA.Equipment.EMP.TVP.CommonControl;
        using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
        using NORRIRA.Equipment.EMP.TVP;
        using NORRIRA.Equipment.EMP.TVP.Enums;

        namespace NORRIRA.Equipment.EMP.Settings
        {
            // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
            using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
            /// <summary>
            /// Holds the GSM Cell Selection common control settings.
            /// </summary>
            [Serializable]
            [CategoryGridCategory("GsmCellSelectionSettingsName", typeof(CommonControlResources))]
            [CLSCompliant(false)]
            [SettingsProvider(typeof(PersistentSettingsProvider))]
            public class GsmCellSelectionSettings : CommonControlSettingsBase
            {
                // Written: the names the settings keep their properties and cross-domain state under (the properties' own names).
                private const string DefaultOrModifiedProperty = "DefaultOrModified";
                private const string FunctionalityProperty = "Functionality";
                private const string NeighborsProperty = "Neighbors";
                private const string SelectedBandChannelDescriptorsProperty = "SelectedBandChannelDescriptors";
                /// <summary>
                /// These three keys name entries in the SerializationInfo, not in the settings
                /// store; GetObjectData and the serialization constructor must use the same
                /// strings, or the fields come back with their default values.
                /// </summary>
                private const string m_technologyPropertyName = "Technology";
                private const string m_previouslySelectedChannelsPropertyName = "PreviouslySelectedChannels";
                private const string m_reloadChannelsPropertyName = "ReloadChannels";

                /// <summary>
                /// Source of the bands that make up the full channel list and that IsValidChannel
                /// checks neighbors against; when it is null, the channel list is emptied on
                /// rebuild and no neighbor is accepted.
                /// </summary>
                private Technology m_technology;

                /// <summary>
                /// Snapshot of the selected items taken after the last rebuild of the channel list;
                /// the BandChannelDescriptors getter compares against it, and OnSave clears it and
                /// sets it to null.
                /// </summary>
                private BandChannelDescriptorCollection m_previouslySelectedBandChannelDescriptors;

                /// <summary>
                /// Flags whether or not to reload the channels in the property grid since the underlying technology has changed.
                /// </summary>
                private bool m_reloadChannels;

                /// <summary>
                /// Constructor
                /// </summary>
                /// <param name="instanceIdentity">Instance Id</param>
                /// <param name="gsmTechnology">Gsm technology</param>
                public GsmCellSelectionSettings(string instanceIdentity, Technology gsmTechnology) : base(GASFunctionId.CellSelectionControl, instanceIdentity)
                {
                    // The technology is set only here and by cross-domain deserialization, so the
                    // band set cannot change while the object is in use.
                    m_technology = gsmTechnology;
                }

                /// <summary>
                /// Gets or sets a value representing whether all settings are default or modified.
                /// </summary>
                [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
                [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
                [TypeConverter(typeof(EnumDescriptionConverter))]
                [Browsable(true)]
                [LocalizedCategory("GsmCellSelectionSettingsName", typeof(CommonControlResources))]
                [NotifyParentProperty(true)]
                [UserScopedSetting()]
                [RefreshProperties(RefreshProperties.All)]
                public override DefaultSetting DefaultOrModified
                {
                    get
                    {
                        // The cast assumes the base indexer returns a DefaultSetting for this key;
                        // a value of another type throws InvalidCastException.
                        return (DefaultSetting)this[DefaultOrModifiedProperty];
                    }
                    set
                    {
                        this[DefaultOrModifiedProperty] = value;
                    }
                }

                /// <summary>
                /// Gets or sets GSM Cell Selection functionality.
                /// </summary>
                [LocalizedDescription("GsmCellSelectionFunctionalityDescription", typeof(CommonControlResources))]
                [LocalizedDisplayName("GsmCellSelectionFunctionalityName", typeof(CommonControlResources))]
                [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
                [TypeConverter(typeof(EnumDescriptionConverter))]
                [LocalizedCategory("GsmCellSelectionSettingsName", typeof(CommonControlResources))]
                [RefreshProperties(RefreshProperties.All)]
                [NotifyParentProperty(true)]
                [UserScopedSetting()]
                [Browsable(true)]
                public GsmCellSelectionFunctionality Functionality
                {
                    get
                    {
                        return (GsmCellSelectionFunctionality)this[FunctionalityProperty];
                    }
                    set
                    {
                        // Any assignment, even of the current value, marks the settings NotDefault
                        // first; UpdatePropertyWithValuesFromUe relies on setting
                        // DefaultOrModified afterwards to restore the device's own flag.
                        DefaultOrModified = DefaultSetting.NotDefault;
                        this[FunctionalityProperty] = value;
                    }
                }

                /// <summary>
                /// Settings field for FilterOnNeighborChannels.
                /// <seealso cref="FilterOnNeighborChannels"/>
                /// </summary>
                internal const string FilterOnNeighborChannelsProperty = "FilterOnNeighborChannels";

                /// <summary>
                /// Gets or sets whether or not only neighbor channels should be available for selection when adding channels.
                /// </summary>
                [LocalizedDescription("FilterOnNeighborChannelsDescription", typeof(CommonControlResources))]
                [LocalizedDisplayName("FilterOnNeighborChannelsName", typeof(CommonControlResources))]
                [ReadOnlyDependency("IsBandChannelDescriptorsReadOnly", true, typeof(EqualityDependencyEvaluator))]
                [TypeConverter(typeof(BoolDescriptionConverter))]
                [LocalizedCategory("GsmCellSelectionSettingsName", typeof(CommonControlResources))]
                [NotifyParentProperty(true)]
                [UserScopedSetting()]
                [Browsable(true)]
                public bool FilterOnNeighborChannels
                {
                    get
                    {
                        // The cast assumes the store holds a bool for this key, as with the other
                        // typed getters here.
                        return (bool)this[FilterOnNeighborChannelsProperty];
                    }

                    set
                    {
                        this[FilterOnNeighborChannelsProperty] = value;

                        // Turning the filter off discards the neighbor list, and the Neighbors
                        // setter then sets the reload flag, so the next read of
                        // BandChannelDescriptors lists every band's channels again. Turning it on
                        // clears nothing and does not set the flag by itself.
                        if (!value)
                        {
                            Neighbors = null;
                        }
                    }
                }

                /// <summary>
                /// Gets or sets the neighbor cells.
                /// </summary>
                [Browsable(false)]
                [NotifyParentProperty(true)]
                [RefreshProperties(RefreshProperties.All)]
                [UserScopedSetting()]
                public BandChannelDescriptorCollection Neighbors
                {
                    get
                    {
                        return (BandChannelDescriptorCollection)this[NeighborsProperty];
                    }
                    set
                    {
                        this[NeighborsProperty] = value;
                        // Any assignment, including null from the filter setter, forces the next
                        // read of BandChannelDescriptors to rebuild the channel list.
                        m_reloadChannels = true;
                    }
                }

                /// <summary>
                /// Gets if the selection of channels for this technology is read-only.
                /// </summary>
                [Browsable(false)]
                public bool IsBandChannelDescriptorsReadOnly
                {
                    get
                    {
                        // Example: with DefaultOrModified NotDefault and Functionality Lock this
                        // returns false, so the channel list and the neighbor filter become
                        // editable through their ReadOnlyDependency attributes; AllDefault or
                        // Normal makes both read-only.
                        if (DefaultOrModified == DefaultSetting.AllDefault || Functionality == GsmCellSelectionFunctionality.Normal)
                        {
                            return true;
                        }

                        return false;
                    }
                }

                /// <summary>
                /// Gets or sets the band channels.
                /// </summary>
                [LocalizedDescription("GsmCellSelectionBandChannelDescriptorsDescription", typeof(CommonControlResources))]
                [LocalizedDisplayName("GsmCellSelectionBandChannelDescriptorsName", typeof(CommonControlResources))]
                [ReadOnlyDependency("IsBandChannelDescriptorsReadOnly", true, typeof(EqualityDependencyEvaluator))]
                [XmlIgnore()]
                [SelectedItemValidator]
                [ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "SelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
                [DependencyValidator]
                [LocalizedCategory("GsmCellSelectionSettingsName", typeof(CommonControlResources))]
                [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
                [RefreshProperties(RefreshProperties.All)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                [UserScopedSetting()]
                [Browsable(true)]
                public BandChannelDescriptorCollection BandChannelDescriptors
                {
                    get
                    {
                        // Support functionality for when the underlying technology has changed.
                        if (m_reloadChannels || ListHasChanged(SelectedBandChannelDescriptors.SelectedItems, m_previouslySelectedBandChannelDescriptors))
                        {
                            // The rebuild runs when the reload flag is set or the selection has
                            // moved away from the snapshot. The flag is cleared first, so one
                            // change triggers one rebuild.
                            m_reloadChannels = false;

                            // The current selection is captured before Clear, because clearing the
                            // collection also empties it. It is reapplied with Select once the new
                            // items are added, so only channels that are still offered stay
                            // selected.
                            BandChannelDescriptorCollection oldSelectedChannels = SelectedBandChannelDescriptors.SelectedItems;

                            // Clear the collection to allow us to add values
                            if (null != m_technology)
                            {
                                // Get the collection to fill
                                BandChannelDescriptorCollection channelDescriptorCollection = SelectedBandChannelDescriptors;
                                // Clear the collection
                                channelDescriptorCollection.Clear();

                                // The neighbor list is used only when the filter is on and a list
                                // exists; otherwise every band of the technology is offered. Each
                                // neighbor is added only if IsValidChannel finds its band among
                                // the technology's bands.
                                if (FilterOnNeighborChannels && null != Neighbors)
                                {
                                    foreach (SelectableItem<BandChannelDescriptor> item in Neighbors)
                                    {
                                        //Only add the item if a band with the specified Band Number exists for this operator/technology
                                        if (IsValidChannel(item.Item))
                                        {
                                            channelDescriptorCollection.Add(item);
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (Band band in m_technology.Bands)
                                    {
                                        if (null != band)
                                        {
                                            // Paired bands contribute their downlink and
                                            // additional downlink channels, and other bands their
                                            // channels and additional channels. Null entries in
                                            // Bands are skipped.
                                            PairedBand pairedBand = band as PairedBand;
                                            if (null != pairedBand)
                                            {
                                                channelDescriptorCollection.Add(pairedBand.DownlinkChannels);
                                                channelDescriptorCollection.Add(pairedBand.AdditionalDownlinkChannels);
                                            }
                                            else
                                            {
                                                channelDescriptorCollection.Add(band.Channels);
                                                channelDescriptorCollection.Add(band.AdditionalChannels);
                                            }
                                        }
                                    }
                                }

                                // Select the before selected channels
                                SelectedBandChannelDescriptors.Select(oldSelectedChannels);
                            }
                            else
                            {
                                // Without a technology there is nothing to offer, so the list and
                                // its selection are emptied and the earlier selection is not
                                // restored.
                                SelectedBandChannelDescriptors.Clear();
                            }

                            // The snapshot is taken after the reselection, so the next read skips
                            // the rebuild unless the selection changes or the reload flag is set
                            // again.
                            m_previouslySelectedBandChannelDescriptors = SelectedBandChannelDescriptors.SelectedItems;
                        }

                        // The getter returns the stored collection itself, so calls such as Select
                        // or UnselectAll on the result change the saved selection directly,
                        // without the setter and without marking the settings modified.
                        return SelectedBandChannelDescriptors;
                    }
                    set
                    {
                        // Replacing the whole collection counts as a user change, so the settings
                        // are marked NotDefault before the new collection is stored.
                        DefaultOrModified = DefaultSetting.NotDefault;
                        SelectedBandChannelDescriptors = value;
                    }
                }

                /// <summary>
                /// Gets the internal band channel descriptors, this is the property/setting that should be saved and loaded
                /// </summary>
                private BandChannelDescriptorCollection SelectedBandChannelDescriptors
                {
                    get
                    {
                        // This store entry holds both the offered items and their selection; the
                        // public property wraps it with the rebuild logic and is XmlIgnore.
                        return (BandChannelDescriptorCollection)this[SelectedBandChannelDescriptorsProperty];
                    }
                    set
                    {
                        this[SelectedBandChannelDescriptorsProperty] = value;
                    }
                }

                /// <summary>
                /// Updates the properties with the given Common Control content.
                /// </summary>
                /// <param name="cc">The Common Control to get the data from.</param>
                /// <returns>True if successful, otherwise false.</returns>
                public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
                {
                    bool retVal = false;

                    if (null != cc)
                    {
                        // The message is decoded from cc; when Result is not Success, no property
                        // is changed and false is returned.
                        GsmCellSelection gcs = new GsmCellSelection(cc);

                        if (gcs.Result == OperationResultType.Success)
                        {
                            retVal = true;

                            // The allowed list takes priority: if it has entries the mode becomes
                            // Lock; otherwise a non-empty prevented list gives Prevent; with
                            // neither, the mode is Normal and every channel is unselected.
                            if (null != gcs.AllowedArfcnList && gcs.AllowedArfcnList.Count > 0)
                            {
                                Functionality = GsmCellSelectionFunctionality.Lock;

                                // The channel numbers are joined with a trailing separator, e.g.
                                // an allowed list of 1 and 62 gives "1;62;", and that text is
                                // passed to Select.
                                StringBuilder sb = new StringBuilder();

                                foreach (ushort channel in gcs.AllowedArfcnList)
                                {
                                    sb.Append(channel);
                                    sb.Append(";");
                                }

                                // Reading BandChannelDescriptors here may first rebuild the
                                // channel list, so the selection is applied to the current set of
                                // offered channels.
                                BandChannelDescriptors.Select(sb.ToString());
                            }
                            else if (null != gcs.PreventedArfcnList && gcs.PreventedArfcnList.Count > 0)
                            {
                                // Same string-building path as Lock, applied to the prevented
                                // list.
                                Functionality = GsmCellSelectionFunctionality.Prevent;

                                StringBuilder sb = new StringBuilder();

                                foreach (ushort channel in gcs.PreventedArfcnList)
                                {
                                    sb.Append(channel);
                                    sb.Append(";");
                                }

                                BandChannelDescriptors.Select(sb.ToString());
                            }
                            else
                            {
                                // Normal keeps the channel list but drops every selection, since
                                // no ARFCN list is in force.
                                Functionality = GsmCellSelectionFunctionality.Normal;
                                BandChannelDescriptors.UnselectAll();
                            }

                            // This runs last because the Functionality setter above forced
                            // NotDefault; the device's flag replaces it, so an AllDefault message
                            // also makes the channel list read-only again.
                            DefaultOrModified = gcs.Default;            
                        }
                    }

                    return retVal;
                }

                /// <summary>
                /// Builds and gets the Common Control from this settings object.
                /// </summary>
                /// <param name="empPlatformVersion">Platform to build settings for.</param>
                /// <returns>The Common Control which represents this object.</returns>
                [Browsable(false)]
                public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
                {
                    // A Set message is built; exactly one information element is added on each
                    // branch below.
                    GsmCellSelection gcs = new GsmCellSelection(OperationType.Set);

                    if (DefaultOrModified == DefaultSetting.AllDefault)
                    {
                        gcs.AddDefaultIE(DefaultSetting.AllDefault);
                    }
                    else if (Functionality == GsmCellSelectionFunctionality.Normal || BandChannelDescriptors.Count <= 0)
                    {
                        // Normal mode, or a channel collection with no items, is sent as
                        // all-default as well. Count here counts the collection's items, not
                        // SelectedItems.
                        gcs.AddDefaultIE(DefaultSetting.AllDefault);
                    }
                    else
                    {
                        // Not all default
                        if (Functionality == GsmCellSelectionFunctionality.Lock)
                        {
                            // Lock sends the selected channels as allowed ARFCNs; the else branch
                            // treats every other non-Normal functionality as Prevent and sends
                            // them as prevented ARFCNs.
                            gcs.AddAllowedArfcnIE(BandChannelDescriptors.SelectedItems);
                        }
                        else
                        {
                            //Functionality.Prevent
                            gcs.AddPreventedArfcnIE(BandChannelDescriptors.SelectedItems);
                        }
                    }

                    // The message is returned as its CommonControl base type, ready to send to the
                    // device.
                    return gcs;
                }

                /// <summary>
                /// Check if Browsable properties are the same in this object as in the sent object.
                /// </summary>
                /// <param name="cc">Common Control object received from Phone.</param>
                /// <returns>True if all separate properties are the same in each object, otherwise false.</returns>
                public override bool IsEqualBrowsableValues(CommonControl cc)
                {
                    bool retVal = false;

                    if (null != cc)
                    {
                        GsmCellSelection gcs = new GsmCellSelection(cc);

                        // The default flags must match first; if they differ, the result is false
                        // and nothing else is compared.
                        retVal = (gcs.Default == DefaultOrModified);

                        if (retVal)
                        {
                            if (gcs.Default == DefaultSetting.AllDefault)
                            {
                                // A device in all-default state matches only when the local
                                // functionality is Normal, whatever channels are selected.
                                retVal = (Functionality == GsmCellSelectionFunctionality.Normal);
                            }
                            else if (Functionality == GsmCellSelectionFunctionality.Lock)
                            {
                                // For a modified device state, the selected channels are compared
                                // with the list that matches the local mode. When the local mode
                                // is Normal, no branch runs and the result stays true from the
                                // flag comparison.
                                retVal = GsmCellSelection.IsEqualArfcnLists(BandChannelDescriptors.SelectedItems, gcs.AllowedArfcnList);
                            }
                            else if (Functionality == GsmCellSelectionFunctionality.Prevent)
                            {
                                retVal = GsmCellSelection.IsEqualArfcnLists(BandChannelDescriptors.SelectedItems, gcs.PreventedArfcnList);
                            }
                        }
                    }

                    return retVal;
                }

                #region Serialization

                /// <summary>
                /// Constructor used by serialization
                /// </summary>
                /// <param name="info"></param>
                /// <param name="context"></param>
                protected GsmCellSelectionSettings(SerializationInfo info, StreamingContext context) : base(info, context)
                {
                    // Field state is read only for cross-domain contexts; otherwise the technology
                    // and snapshot stay null and the reload flag false, and the base constructor
                    // restores the stored settings.
                    if (PersistentSettingsBase.IsCrossDomainSerialize(context))
                    {
                        if (info == null)
                        {
                            // info is checked only in the cross-domain branch; the base
                            // constructor has already received it.
                            throw new ArgumentNullException(nameof(info));
                        }

                        // A null entry leaves the field at its default instead of assigning null
                        // through the cast.
                        object value = info.GetValue(m_technologyPropertyName, typeof(Technology));
                        if (null != value)
                        {
                            m_technology = (Technology)value;
                        }

                        value = info.GetValue(m_previouslySelectedChannelsPropertyName, typeof(BandChannelDescriptorCollection));
                        if (null != value)
                        {
                            m_previouslySelectedBandChannelDescriptors = (BandChannelDescriptorCollection)value;
                        }

                        //Default value is false
                        value = info.GetValue(m_reloadChannelsPropertyName, typeof(bool));
                        if (null != value)
                        {
                            // Unboxes the stored flag; the writer always adds this entry as a
                            // bool.
                            m_reloadChannels = (bool)value;
                        }
                    }
                }

                /// <summary>
                /// Serialization function
                /// </summary>
                /// <param name="info"></param>
                /// <param name="context"></param>
                [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
                protected override void GetObjectData(SerializationInfo info, StreamingContext context)
                {
                    // Mirrors the serialization constructor: the same three keys are written, only
                    // for cross-domain contexts.
                    if (PersistentSettingsBase.IsCrossDomainSerialize(context))
                    {
                        info.AddValue(m_technologyPropertyName, m_technology);
                        info.AddValue(m_previouslySelectedChannelsPropertyName, m_previouslySelectedBandChannelDescriptors);

                        //Default value is false
                        info.AddValue(m_reloadChannelsPropertyName, m_reloadChannels);
                    }

                    // The base data is always written, whatever the context, so the settings store
                    // itself round-trips for ordinary serialization too.
                    base.GetObjectData(info, context);
                }

                #endregion Serialization

                #region Application Settings Base

                /// <summary>
                /// Call this function to have the settings saved
                /// This function will save the SelectedBandChannelDescriptors.
                /// </summary>
                /// <param name="saveAll">If true the all properties will be saved even if the property value equals the previous one (stored/saved) value.</param>
                protected override void OnSave(bool saveAll = true)
                {
                    // Reading BandChannelDescriptors may rebuild the list first; only its
                    // SelectedItems are then written back, so the stored value holds just the
                    // chosen channels, not every offered one.
                    SelectedBandChannelDescriptors = BandChannelDescriptors.SelectedItems;

                    if (null != m_previouslySelectedBandChannelDescriptors)
                    {
                        // The snapshot is cleared and dropped before base.OnSave runs, so the
                        // first read after saving compares the selection against null rather than
                        // against a stale list.
                        m_previouslySelectedBandChannelDescriptors.Clear();
                        m_previouslySelectedBandChannelDescriptors = null;
                    }

                    // The base class performs the actual persistence, using saveAll to decide
                    // whether unchanged values are written too.
                    base.OnSave(saveAll);
                }

                #endregion Application Settings Base

                #region Helper methods

                /// <summary>
                /// Returns true when the descriptor's BandDescriptor equals, by ==, the Descriptor
                /// of any band of the technology; it stops at the first match. Example: with bands
                /// whose descriptors are A and B, a neighbor on band C is rejected. With no
                /// technology the result is always false.
                /// </summary>
                private bool IsValidChannel(BandChannelDescriptor channelDescriptor)
                {
                    bool retVal = false;

                    if (null != m_technology)
                    {
                        foreach (Band registeredBand in m_technology.Bands)
                        {
                            if (channelDescriptor.BandDescriptor == registeredBand.Descriptor)
                            {
                                retVal = true;
                                break;
                            }
                        }
                    }

                    return retVal;
                }

                #endregion Helper methods
            }
        }
