/*
 * Keeps the user-scoped WCDMA cell selection for the CellSelectionControl common control: a
 * default-or-modified flag, a selection of band channel descriptors and a selection of scrambling
 * codes, stored through the settings indexer. The public constructor reads an XML file of bands
 * and UARFCN lists once; when that read succeeds, the channel choices come from the file,
 * otherwise from the channel collections of the supplied technology's bands. Each list getter
 * rebuilds the full set of choices and reapplies the earlier selection whenever the selection
 * differs from a snapshot kept in helper fields. GetCommonControlToUeItem turns the settings into
 * a WcdmaCellSelection set command, UpdatePropertyWithValuesFromUe and IsEqualBrowsableValues read
 * or compare a command reported by the UE, and OnSave stores only the selected items and drops the
 * snapshots so the next read rebuilds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Properties;
using NORRIRA.Equipment.MIVOTO.TVP;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Business;
using System.Globalization;
using NORRIRA.DataModel;


namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// The settings provider attribute sends the indexer-backed values to
    /// PersistentSettingsProvider; the helper fields below travel separately, through GetObjectData
    /// and the serialization constructor, and only when serializing across AppDomains.
    /// </summary>
    [CategoryGridCategory("WcdmaCellSelectionSettingsName", typeof(CommonControlResources))]
    [CLSCompliant(false)]
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class WcdmaCellSelectionSettings : CommonControlSettingsBase
    {
        #region Data Members
        /// <summary>
        /// Technology whose bands supply the channel choices when no XML description was read; when
        /// it is null, the BandChannelDescriptors getter leaves the choice list empty.
        /// </summary>
        private Technology m_technology;

        /// <summary>
        /// Helper field for checking changes in the selected BandChannelDescriptorCollection setting.
        /// </summary>
        private BandChannelDescriptorCollection m_previouslySelectedBandChannelDescriptors;

        /// <summary>
        /// Helper field for checking changes in the selected SelectableComparableItemCollection<ushort> setting.
        /// </summary>
        private SelectableComparableItemCollection<ushort> m_previouslySelectedScramblingCodes;
        /// <summary>
        /// Set once from ReadXmlDescription in the public constructor; the serialization
        /// constructor never sets it, so instances built that way always take the channels from
        /// m_technology.
        /// </summary>
        private bool xmldecriptionExists;
        /// <summary>
        /// Collects each recognised band named in the XML file; a FrequencyRange entry is only
        /// recorded once this holds at least one band.
        /// </summary>
        private Technology wcdmaXml;
        /// <summary>
        /// Band from the latest PairedBand text; the next FrequencyRange text is attached to it.
        /// </summary>
        private PairedBand xmlBand;
        #endregion

        #region Constructors
        public WcdmaCellSelectionSettings(string instanceIdentity, Technology wcdmaTechnology) :
            base(NORRIRA.Equipment.MIVOTO.TVP.Enums.WASFunctionId.CellSelectionControl, instanceIdentity)
        {
            // Must exist before ReadXmlDescription runs, because the reader appends parsed entries
            // to it.
            xmldata = new List<XmlBandAndUarfcns>();
            m_technology = wcdmaTechnology;
            // The file is read only here, so edits made to it after construction are not seen by
            // this instance.
            xmldecriptionExists = ReadXmlDescription();
        }
        #endregion

        #region Properties

        /// <summary>
        /// 4.	Global handling of defaults for Cell setting 
        /// The parameters in the Cell settings can either be handled as:
        /// 1.	All settings in a command are set as default (i.e. all parameter groups in the command are set to Default)
        /// 2.	The settings are set with actual values (i.e. any parameter group contain actual user setting)
        /// </summary>
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedCategory("WcdmaCellSelectionSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [Browsable(true)]
        public override DefaultSetting DefaultOrModified
        {
            // Stored under the key "DefaultOrModified"; both list setters force it to NotDefault,
            // and AllDefault makes BandChannelDescriptors read-only and makes
            // GetCommonControlToUeItem send only the default element.
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /// <summary>
        /// Validation requires between 1 and 32 selected descriptors inclusive, checked only while
        /// the property is not made read-only by DefaultOrModified being AllDefault.
        /// </summary>
        [XmlIgnore]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [RefreshProperties(RefreshProperties.All)]
        [CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, 32, RangeBoundaryType.Inclusive)]
        [LocalizedDisplayName("WcdmaCellSelectionBandChannelDescriptorsName", typeof(CommonControlResources))]
        [LocalizedCategory("WcdmaCellSelectionSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaCellSelectionBandChannelDescriptorsDescription", typeof(CommonControlResources))]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [DependencyValidator]
        [ValidatorComposition(CompositionType.Or, Tag = "1-32", MessageTemplateResourceName = "CountSelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
        [Browsable(true)]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        public BandChannelDescriptorCollection BandChannelDescriptors
        {
            get
            {
                // The choice list is rebuilt only when ListHasChanged reports that the current
                // selection differs from the snapshot taken at the end of the previous rebuild.
                if (ListHasChanged(SelectedBandChannelDescriptors.SelectedItems, m_previouslySelectedBandChannelDescriptors))
                {
                    // The selection is captured before the list is cleared, so it can be
                    // reselected once the list has been refilled.
                    BandChannelDescriptorCollection previouslySelected = SelectedBandChannelDescriptors.SelectedItems;
                    BandChannelDescriptorCollection all = null;

                    // With no technology there are no choices, so the list is cleared and the
                    // captured selection is not reapplied.
                    if (m_technology == null)
                    {
                        SelectedBandChannelDescriptors.Clear();
                    }
                    else
                    {
                        // Items are added to the collection returned by the settings indexer, so
                        // the refilled list becomes the stored setting.
                        all = SelectedBandChannelDescriptors;
                        all.Clear();
                        
                            int channel;
                            foreach (Band band in m_technology.Bands)
                            {
                                if (band != null)
                                {
                                    // In the XML case, each technology band that matches a file
                                    // entry by descriptor gets one descriptor per listed UARFCN.
                                    // File bands that the technology lacks are ignored, and a band
                                    // listed twice in the file contributes its channels twice.
                                    if(xmldecriptionExists){
                                            foreach (XmlBandAndUarfcns bandanduarfcn in xmldata)
                                            {
                                                if (band.Descriptor == bandanduarfcn.Band.Descriptor)
                                                {
                                                    // XML code for adding the selected channels to given Band.
                                                    List<int> channels = bandanduarfcn.Uarfcns;

                                                    foreach (int eachChannel in channels)
                                                    {
                                                        channel = eachChannel;
                                                        // The display name is built with the invariant
                                                        // culture from the resource format string, with the
                                                        // channel number and the band descriptor's name as
                                                        // its two arguments.
                                                        Name name = new Name(string.Format(CultureInfo.InvariantCulture, NORRIRA.Equipment.EMP.Properties.Resources.BandChannelDescriptorStringFormat, channel, band.Descriptor.Name.ToString()));
                                                        
                                                        BandChannelDescriptor d = new BandChannelDescriptor(name, channel, band.Descriptor);

                                                        all.Add(d);
                                                    }
                                                }
                                            }
                                    }
                                    else
                                    {
                                    
                                    // Without the XML description, a paired band contributes only
                                    // its downlink channel collections, and any other band
                                    // contributes its channels and additional channels.
                                    PairedBand pairedBand = band as PairedBand;

                                    if (pairedBand == null)
                                    {
                                        // Not a paired band, adding the Channels and Additional Channels collection.

                                        all.Add(band.Channels);
                                        all.Add(band.AdditionalChannels);
                                    }
                                    else
                                    {
                                        // This is a paired band. Add only the downlinks, the uplink "mirrors" the these ones.

                                        all.Add(pairedBand.DownlinkChannels);
                                        all.Add(pairedBand.AdditionalDownlinkChannels);
                                    }
                                }
                            }
                        }
                        
                        // Reapplies the earlier selection by item to the refilled list; this runs
                        // only when a technology is present.
                        SelectedBandChannelDescriptors.Select(previouslySelected);
                        
                    }

                    // The snapshot makes later reads skip the rebuild until the selection changes
                    // again.
                    m_previouslySelectedBandChannelDescriptors = SelectedBandChannelDescriptors.SelectedItems;
                }

                return SelectedBandChannelDescriptors;
            }
            set
            {
                // Any assignment, even of the current collection, switches the setting to
                // NotDefault before storing the value.
                this.DefaultOrModified = DefaultSetting.NotDefault;
                SelectedBandChannelDescriptors = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is scrambling codes used.
        /// </summary>
        [Browsable(false)]
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [NotifyParentProperty(true)]
        public bool IsScramblingCodeUsed
        {
            // Scrambling codes apply only when exactly one channel descriptor is selected and the
            // setting is NotDefault. For example, 0 selected gives false, 1 selected with
            // NotDefault gives true, and 2 selected gives false. When this is false,
            // WcdmaScramblingCodes is read-only.
            get
            {
                bool scramblingCodeAllowed = (SelectedBandChannelDescriptors.SelectedItems.Count > 0);
                scramblingCodeAllowed = scramblingCodeAllowed && DefaultOrModified == NORRIRA.Equipment.MIVOTO.TVP.Enums.DefaultSetting.NotDefault;
                scramblingCodeAllowed = scramblingCodeAllowed && SelectedBandChannelDescriptors.SelectedItems.Count <= 1;

                return scramblingCodeAllowed;
            }
        }

        /// <summary>
        /// Gets or sets the Wcdma scrambling codes.
        /// </summary>
        /// <value>The Wcdma scrambling codes.</value>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ReadOnlyDependency("IsScramblingCodeUsed", false, typeof(EqualityDependencyEvaluator))]
        [CountSelectedItemValidator(0, RangeBoundaryType.Inclusive, 32, RangeBoundaryType.Inclusive)]
        [LocalizedDisplayName("WcdmaCellSelectionWcdmaScramblingCodesName", typeof(CommonControlResources))]
        [LocalizedCategory("WcdmaCellSelectionSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaCellSelectionWcdmaScramblingCodesDescription", typeof(CommonControlResources))]
        [DependencyValidator]
        [ValidatorComposition(CompositionType.Or, Tag = "0-32", MessageTemplateResourceName = "CountSelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
        [NotifyParentProperty(true)]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        public SelectableComparableItemCollection<ushort> WcdmaScramblingCodes
        {
            get
            {
                // A null snapshot also forces a rebuild; this happens on the first read after
                // construction or after OnSave.
                if (m_previouslySelectedScramblingCodes == null || ListHasChanged(SelectedWcdmaScramblingCodes.SelectedItems, m_previouslySelectedScramblingCodes))
                {
                    // Taken from the old stored collection before it is replaced, so the earlier
                    // choices survive the swap.
                    SelectableComparableItemCollection<ushort> previouslySelected = SelectedWcdmaScramblingCodes.SelectedItems;

                    // Replaces the stored collection with a fresh list of all codes from 0 to 511,
                    // with none selected.
                    SelectableComparableItemCollection<ushort> all = GetWcdmaScramblingCodes();
                    SelectedWcdmaScramblingCodes = all;
                    
                    foreach (SelectableItem<ushort> selectableItem in previouslySelected)
                    {
                        // Codes are reselected by value, so every earlier code in the range 0 to
                        // 511 is selected again.
                        SelectedWcdmaScramblingCodes.Select(selectableItem.Item);
                    }

                    m_previouslySelectedScramblingCodes = SelectedWcdmaScramblingCodes.SelectedItems;
                }

                return SelectedWcdmaScramblingCodes;
            }
            set
            {
                // As with the channel list, any assignment marks the setting as NotDefault.
                this.DefaultOrModified = DefaultSetting.NotDefault;
                SelectedWcdmaScramblingCodes = value;
            }
        }
        #endregion

        #region Public Methods

        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool retValue = false;

            // The loop body runs at most once because of the break below, so the loop only guards
            // against a null command; a null command returns false.
            while (cc != null)
            {
                WcdmaCellSelection cesCc = new WcdmaCellSelection(cc);
                
                // Only a result of 0 updates the settings and returns true; for any other result
                // nothing changes and the method returns false.
                if(cesCc.Result == 0)
                {
                    retValue = true;
                    this.DefaultOrModified = cesCc.Default;

                    // Builds a comma-separated UARFCN string with a trailing comma; for example,
                    // 10700 and 10750 give "10700,10750,", which is passed to Select on the
                    // channel list.
                    StringBuilder sbChan = new StringBuilder();

                    foreach (ushort uarfcn in cesCc.Uarfcn)
                    {
                        sbChan.Append(uarfcn);
                        sbChan.Append(',');
                    }
                    // Reading BandChannelDescriptors here may first rebuild the choice list, so
                    // the reported channels are selected in the current choices.
                    BandChannelDescriptors.Select(sbChan.ToString());

                    // The old code selection is cleared first, so after this step only the codes
                    // the UE reported are selected.
                    WcdmaScramblingCodes.UnselectAll();
                    foreach (ushort code in cesCc.ScramblingCode)
                    {
                        WcdmaScramblingCodes.Select(code);
                    }

                }
                
                break;
            }

            return retValue;
        }

        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            // Always builds a Set operation; the elements added below depend on the default flag
            // and on the current selections.
            WcdmaCellSelection ces = new WcdmaCellSelection(OperationType.Set);

            // AllDefault sends only the default element, with no channels and no scrambling codes.
            if (this.DefaultOrModified == DefaultSetting.AllDefault)
            {
                ces.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                // The UARFCN element is built from the selected descriptors, read through the
                // getter so the choice list is brought up to date first.
                ces.AddUarfcnIE(BandChannelDescriptors.SelectedItems);

                // Scrambling codes are added only when exactly one channel is selected and at
                // least one code is selected.
                if (this.IsScramblingCodeUsed)
                {
                    SelectableComparableItemCollection<ushort> scramblingCodes = WcdmaScramblingCodes.SelectedItems;
                    if (scramblingCodes != null && scramblingCodes.Count > 0)
                    {
                        ces.AddScramblingCodeIE(GetScramblingCodes(scramblingCodes));
                    }
                }
            }

            return ces;
        }

        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            // Returns false for a null command; otherwise it is true when the default flags match
            // and, unless both are AllDefault, the UARFCN lists match and, if scrambling codes
            // apply, the code lists match too.
            bool retValue = false;

            while (cc != null)
            {
                WcdmaCellSelection cesCc = new WcdmaCellSelection(cc);
                retValue = cesCc.Default == this.DefaultOrModified;

                if (retValue)
                {
                    // When both sides are AllDefault, the lists are not compared and the settings
                    // count as equal.
                    if (cesCc.Default == DefaultSetting.AllDefault)
                    {
                        break;
                    }

                    retValue = WcdmaCellSelection.IsEqualUarfcnLists(BandChannelDescriptors.SelectedItems, cesCc.Uarfcn);

                    if (this.IsScramblingCodeUsed)
                    {
                        // Whether codes are compared depends on the local channel selection, not
                        // on the command, so a code difference is ignored when more than one
                        // channel is selected locally.
                        retValue = retValue && WcdmaCellSelection.IsEqualScramblingCodeLists(WcdmaScramblingCodes.SelectedItems, cesCc.ScramblingCode);
                    }
                }

                break;
            }

            return retValue;
        }

        #endregion

        #region Protected Methods


        protected WcdmaCellSelectionSettings(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
            // ReadXmlDescription is not called here, so xmldata stays empty and channels come from
            // the deserialized technology.
            xmldata = new List<XmlBandAndUarfcns>();

            // This constructor will only be called when this class needs to be serialized
            // between AppDomains.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // Get the serialized object member and set it.
                if (info != null)
                {
                    // These key strings must stay identical to the ones written in GetObjectData,
                    // or the values are lost on deserialization.
                    object technology = info.GetValue("m_technology", typeof(Technology));

                    if (technology != null)
                    {
                        m_technology = (Technology)technology;
                    }
                }
                else
                {
                    // A null info throws only inside the cross-domain branch; otherwise it goes
                    // straight to the base constructor.
                    throw new ArgumentNullException("info");
                }

                object bandChannelDescriptors = info.GetValue("m_previouslySelectedBandChannelDescriptors", typeof(BandChannelDescriptorCollection));

                if (bandChannelDescriptors != null)
                {
                    m_previouslySelectedBandChannelDescriptors = (BandChannelDescriptorCollection)bandChannelDescriptors;
                }
                object wcdmaScramblingCodes = info.GetValue("m_previouslySelectedScramblingCodes", typeof(SelectableComparableItemCollection<ushort>));

                if (wcdmaScramblingCodes != null)
                {
                    m_previouslySelectedScramblingCodes = (SelectableComparableItemCollection<ushort>)wcdmaScramblingCodes;
                }
            }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The helper fields are written only for cross-domain serialization; in both cases the
            // base class then writes its own data.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("m_technology", m_technology);
                info.AddValue("m_previouslySelectedBandChannelDescriptors", m_previouslySelectedBandChannelDescriptors);
                info.AddValue("m_previouslySelectedScramblingCodes", m_previouslySelectedScramblingCodes);
            }

            base.GetObjectData(info, context);
        }

        protected override void OnSave(bool saveAll = true)
        {
            // Stores only the selected items as the persisted collections, not the full lists of
            // choices.
            SelectedBandChannelDescriptors = BandChannelDescriptors.SelectedItems;
            SelectedWcdmaScramblingCodes = WcdmaScramblingCodes.SelectedItems;

            // Dropping the snapshots makes the next getter reads rebuild the full choice lists
            // around the saved selections; the scrambling code getter rebuilds on a null snapshot
            // directly.
            if (m_previouslySelectedBandChannelDescriptors != null)
            {
                m_previouslySelectedBandChannelDescriptors.Clear();
                m_previouslySelectedBandChannelDescriptors = null;
            }

            if (m_previouslySelectedScramblingCodes != null)
            {
                m_previouslySelectedScramblingCodes.Clear();
                m_previouslySelectedScramblingCodes = null;
            }

            base.OnSave(saveAll);
        }
        
        protected override Boolean IsDefaultRequiredBeforeSet
        {
            // Reports true for every instance of this setting.
            get{ return true;}
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the scrambling codes bytes.
        /// </summary>
        /// <param name="scramblingCodes">The scrambling codes.</param>
        /// <returns>The bytearray.</returns>
        private static byte[] GetScramblingCodes(SelectableComparableItemCollection<ushort> scramblingCodes)
        {
            // For each selected code, the bytes of the EndianConverter.ToBigEndian value are
            // appended in selection order; the result feeds the scrambling code element in
            // GetCommonControlToUeItem.
            List<byte> codes = new List<byte>();

            foreach (SelectableItem<ushort> item in scramblingCodes.SelectedItems)
            {
                codes.AddRange(BitConverter.GetBytes(EndianConverter.ToBigEndian(item.Item)));
            }

            return codes.ToArray();
        }

        
        /// <summary>
        /// Band and UARFCN list pairs parsed from the XML file, in file order; empty unless the
        /// public constructor's read found entries.
        /// </summary>
        private List<XmlBandAndUarfcns> xmldata;
        /// <summary>
        /// It read the frequencies from neXIDefaulACLAntenna file
        /// </summary>
        private bool ReadXmlDescription()
        {
            string currentElement = "";
            bool retValue = false;
            // The file name is fixed and resolved under FileLocator.Instance.SettingsPath; if the
            // file is missing, the method returns false and channels come from the technology.
            string filePath = Path.Combine(FileLocator.Instance.SettingsPath, "neXIDefaultACLAntenna.xml");

            if (File.Exists(filePath))
            {
                using (XmlTextReader textReader = new XmlTextReader(filePath))
                {
                    // With no resolver, external resources referenced by the document are not
                    // fetched.
                    textReader.XmlResolver = null;
                    wcdmaXml = new Technology(Wcdma.TechnologyDescriptor);
                    while (textReader.Read())
                    {
                        XmlNodeType nType = textReader.NodeType;
                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            // A FrequencyRange element must come straight after a PairedBand;
                            // otherwise reading stops and returns what has been found so far, so a
                            // second FrequencyRange under one band ends the scan.
                            if (textReader.Name == "FrequencyRange" && currentElement != "PairedBand")
                            {
                                return retValue;
                            }
                            currentElement = textReader.Name;
                        } if (nType == XmlNodeType.Text)
                        {
                            // if node type is a text
                            switch (currentElement)
                            {
                                case "PairedBand":
                                    // Only the element name is tracked, so any text inside
                                    // PairedBand selects the band, even if it sits in nested text.
                                    xmlBand = SetWcdmaBandFromXml(textReader.Value);
                                    break;
                                case "FrequencyRange":
                                    String frequencyRange = textReader.Value;
                                    // If no recognised band has been added yet, the range is
                                    // skipped; an unknown band name that defaults to BandI
                                    // therefore adds nothing until some known band appears.
                                    if (wcdmaXml.Bands.Count > 0)
                                    {
                                        XmlBandAndUarfcns xmlBandAndUarfcns = new XmlBandAndUarfcns(xmlBand);
                                        foreach (string frequency in frequencyRange.ToString().Split(','))
                                        {
                                            // Convert.ToInt32 throws a FormatException on a
                                            // non-numeric piece, including the empty piece left by
                                            // a trailing comma; that exception propagates out of
                                            // the constructor.
                                            xmlBandAndUarfcns.addUarfcn(Convert.ToInt32(frequency, CultureInfo.InvariantCulture));
                                        }
                                        xmldata.Add(xmlBandAndUarfcns);
                                    }
                                    // Set even when the entry was skipped, so true means at least
                                    // one FrequencyRange text was seen, not that any channels were
                                    // recorded.
                                    retValue = true; ;
                                    break;
                            }




                        }
                    }
                }
            }
            return retValue;
        }
        /// <summary>
        /// Maps each fixed band text to a Wcdma band object, records it in wcdmaXml and returns it;
        /// any other text returns Wcdma.BandI without recording it.
        /// </summary>
        private PairedBand SetWcdmaBandFromXml(string value)
        {
            switch (value)
            {
                case "Band850":
                    wcdmaXml.Add(Wcdma.BandV);
                    return Wcdma.BandV;
                case "Band2600":
                    wcdmaXml.Add(Wcdma.BandVIII);
                    return Wcdma.BandVIII;
                case "Band2100":
                    wcdmaXml.Add(Wcdma.BandI);
                    return Wcdma.BandI;
                case "Band1900":
                    wcdmaXml.Add(Wcdma.BandII);
                    return Wcdma.BandII;
                case "Band800":
                    wcdmaXml.Add(Wcdma.BandXIV);
                    return Wcdma.BandXIV;
                case "Band1700":
                    wcdmaXml.Add(Wcdma.BandIX);
                    return Wcdma.BandIX;
                case "Band1500":
                    wcdmaXml.Add(Wcdma.BandXI);
                    return Wcdma.BandXI;
                case "Band00":
                    wcdmaXml.Add(Wcdma.BandVII);
                    return Wcdma.BandVII;
                case "Band1850":
                    wcdmaXml.Add(Wcdma.BandIII);
                    return Wcdma.BandIII;
                case "Band1750":
                    wcdmaXml.Add(Wcdma.BandIV);
                    return Wcdma.BandIV;
                case "Band1800":
                    wcdmaXml.Add(Wcdma.BandXII);
                    return Wcdma.BandXII;
                case "Band700":
                    wcdmaXml.Add(Wcdma.BandVI);
                    return Wcdma.BandVI;
                case "Band2300":
                    wcdmaXml.Add(Wcdma.BandX);
                    return Wcdma.BandX;
                case "Band2500":
                    wcdmaXml.Add(Wcdma.BandXIII);
                    return Wcdma.BandXIII;
                default:
                    return Wcdma.BandI;
            }
        }

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Gets or sets the selected WCDMA band channel descriptors.
        /// </summary>
        /// <value>The wcdma band channel descriptors.</value>
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        private BandChannelDescriptorCollection SelectedBandChannelDescriptors
        {
            get
            {
                // Backed by the "SelectedBandChannelDescriptors" entry of the settings collection,
                // which the provider persists.
                return (BandChannelDescriptorCollection)this["SelectedBandChannelDescriptors"];
            }
            set
            {
                this["SelectedBandChannelDescriptors"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected WCDMA scrambling codes.
        /// </summary>
        /// <value>The selected wcdma scrambling codes.</value>
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        private SelectableComparableItemCollection<ushort> SelectedWcdmaScramblingCodes
        {
            get
            {
                // The storage key "SelectedScramblingCodes" differs from the property name, and
                // changing it would orphan values already persisted.
                return (SelectableComparableItemCollection<ushort>)this["SelectedScramblingCodes"];
            }
            set
            {
                this["SelectedScramblingCodes"] = value;
            }
        }
        
        /// <summary>
        /// Gets the default WCDMA scrambling codes.
        /// </summary>
        /// <returns></returns>
        private static SelectableComparableItemCollection<ushort> GetWcdmaScramblingCodes()
        {
            // Yields 512 codes, 0 through 511 inclusive, all unselected; the ushort loop variable
            // stops at 512, so it cannot wrap around.
            SelectableComparableItemCollection<ushort> ceser = new SelectableComparableItemCollection<ushort>();

            for (ushort i = 0; i <= 511; i += 1)
            {
                ceser.Add(i);
            }
            return ceser;
        }
        #endregion
    }
}
