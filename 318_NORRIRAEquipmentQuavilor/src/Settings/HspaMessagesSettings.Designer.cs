namespace NORRIRA.Equipment.Quavilor.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Quavilor.Settings.Enum;
    using NORRIRA.Equipment.Quavilor.Settings.PropertyItems;
    using NORRIRA.Equipment.Quavilor.Properties;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class HspaMessagesSettings : PersistentSettingsBase
    {
        #region ctors

        public HspaMessagesSettings() { }
        public HspaMessagesSettings(string instanceIdentity) : base(instanceIdentity) { }

		protected HspaMessagesSettings(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// Break out of the constructor if marshalling due to crossappdomains;
			// take default settings for this equipment type.
			if (NORRIRA.Configuration.PersistentSettingsBase.IsCrossDomainSerialize(context)) { return; }
			if (info == null)
				throw new ArgumentNullException("info");
		}

        #endregion

        #region Methods & properties

        public override string ToString()
        {
            return string.Empty;
        }

        #endregion

		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			NORRIRA.Configuration.PersistentSettingsBase.IsCrossDomainSerialize(context);

			base.GetObjectData(info, context);
		}

        internal const string StringMessagesChoice = "MessagesChoice";
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("HspaMessagesName", typeof(Properties.Resources))]
        [LocalizedDescription("MessagesChoiceDescription", typeof(Properties.Resources))]
        public MessagesChoice MessagesChoice
        {
            get { return (MessagesChoice)this["MessagesChoice"]; }
            set { this["MessagesChoice"] = value; }
        }

        #region Agilent

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("GPCategory", typeof(HspaResources))]
        [LocalizedDisplayName("GPPowerControlInfoName", typeof(HspaResources))]
        [LocalizedDescription("GPPowerControlInfoDescription", typeof(HspaResources))]
        public GPPowerControlInfo GPPowerControlInfo
        {
            get { return (GPPowerControlInfo)this["GPPowerControlInfo"]; }
            set { this["GPPowerControlInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("GPCategory", typeof(HspaResources))]
        [LocalizedDisplayName("GPTrchBlerInfoName", typeof(HspaResources))]
        [LocalizedDescription("GPTrchBlerInfoDescription", typeof(HspaResources))]
        public GPTrchBlerInfo GPTrchBlerInfo
        {
            get { return (GPTrchBlerInfo)this["GPTrchBlerInfo"]; }
            set { this["GPTrchBlerInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("GPCategory", typeof(HspaResources))]
        [LocalizedDisplayName("GPFingerInfoName", typeof(HspaResources))]
        [LocalizedDescription("GPFingerInfoDescription", typeof(HspaResources))]
        public GPFingerInfo GPFingerInfo
        {
            get { return (GPFingerInfo)this["GPFingerInfo"]; }
            set { this["GPFingerInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("GDCategory", typeof(HspaResources))]
        [LocalizedDisplayName("GDDpaInfoName", typeof(HspaResources))]
        [LocalizedDescription("GDDpaInfoDescription", typeof(HspaResources))]
        public GDDpaInfo GDDpaInfo
        {
            get { return (GDDpaInfo)this["GDDpaInfo"]; }
            set { this["GDDpaInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("GDCategory", typeof(HspaResources))]
        [LocalizedDisplayName("GDDpaInfo2Name", typeof(HspaResources))]
        [LocalizedDescription("GDDpaInfo2Description", typeof(HspaResources))]
        public GDDpaInfo2 GDDpaInfo2
        {
            get { return (GDDpaInfo2)this["GDDpaInfo2"]; }
            set { this["GDDpaInfo2"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("GDCategory", typeof(HspaResources))]
        [LocalizedDisplayName("GDDpaTxInfoName", typeof(HspaResources))]
        [LocalizedDescription("GDDpaTxInfoDescription", typeof(HspaResources))]
        public GDDpaTxInfo GDDpaTxInfo
        {
            get { return (GDDpaTxInfo)this["GDDpaTxInfo"]; }
            set { this["GDDpaTxInfo"] = value; }
        }

        #endregion

        #region Quavilor

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1UmtsRfInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1UmtsRfInfoDescription", typeof(HspaResources))]
        public UL1UmtsRfInfo UL1UmtsRfInfo
        {
            get { return (UL1UmtsRfInfo)this["UL1UmtsRfInfo"]; }
            set { this["UL1UmtsRfInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1SearchInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1SearchInfoDescription", typeof(HspaResources))]
        public UL1SearchInfo UL1SearchInfo
        {
            get { return (UL1SearchInfo)this["UL1SearchInfo"]; }
            set { this["UL1SearchInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1FrequencySearchInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1FrequencySearchInfoDescription", typeof(HspaResources))]
        public UL1FrequencySearchInfo UL1FrequencySearchInfo
        {
            get { return (UL1FrequencySearchInfo)this["UL1FrequencySearchInfo"]; }
            set { this["UL1FrequencySearchInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1PowerControlInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1PowerControlInfoDescription", typeof(HspaResources))]
        public UL1PowerControlInfo UL1PowerControlInfo
        {
            get { return (UL1PowerControlInfo)this["UL1PowerControlInfo"]; }
            set { this["UL1PowerControlInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1OlpcInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1OlpcInfoDescription", typeof(HspaResources))]
        public UL1OlpcInfo UL1OlpcInfo
        {
            get { return (UL1OlpcInfo)this["UL1OlpcInfo"]; }
            set { this["UL1OlpcInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1MidTypeInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1MidTypeInfoDescription", typeof(HspaResources))]
        public UL1MidTypeInfo UL1MidTypeInfo
        {
            get { return (UL1MidTypeInfo)this["UL1MidTypeInfo"]; }
            set { this["UL1MidTypeInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1CellMeasurementInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1CellMeasurementInfoDescription", typeof(HspaResources))]
        public UL1CellMeasurementInfo UL1CellMeasurementInfo
        {
            get { return (UL1CellMeasurementInfo)this["UL1CellMeasurementInfo"]; }
            set { this["UL1CellMeasurementInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1InterFreqMeasurementInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1InterFreqMeasurementInfoDescription", typeof(HspaResources))]
        public UL1InterFreqMeasurementInfo UL1InterFreqMeasurementInfo
        {
            get { return (UL1InterFreqMeasurementInfo)this["UL1InterFreqMeasurementInfo"]; }
            set { this["UL1InterFreqMeasurementInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1GsmMeasurementInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1GsmMeasurementInfoDescription", typeof(HspaResources))]
        public UL1GsmMeasurementInfo UL1GsmMeasurementInfo
        {
            get { return (UL1GsmMeasurementInfo)this["UL1GsmMeasurementInfo"]; }
            set { this["UL1GsmMeasurementInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1InternalMeasurementInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1InternalMeasurementInfoDescription", typeof(HspaResources))]
        public UL1InternalMeasurementInfo UL1InternalMeasurementInfo
        {
            get { return (UL1InternalMeasurementInfo)this["UL1InternalMeasurementInfo"]; }
            set { this["UL1InternalMeasurementInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1ServingCellMeasurementInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1ServingCellMeasurementInfoDescription", typeof(HspaResources))]
        public UL1ServingCellMeasurementInfo UL1ServingCellMeasurementInfo
        {
            get { return (UL1ServingCellMeasurementInfo)this["UL1ServingCellMeasurementInfo"]; }
            set { this["UL1ServingCellMeasurementInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1IntrafreqCellReselectionInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1IntrafreqCellReselectionInfoDescription", typeof(HspaResources))]
        public UL1IntrafreqCellReselectionInfo UL1IntrafreqCellReselectionInfo
        {
            get { return (UL1IntrafreqCellReselectionInfo)this["UL1IntrafreqCellReselectionInfo"]; }
            set { this["UL1IntrafreqCellReselectionInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1InterfreqCellReselectionInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1InterfreqCellReselectionInfoDescription", typeof(HspaResources))]
        public UL1InterfreqCellReselectionInfo UL1InterfreqCellReselectionInfo
        {
            get { return (UL1InterfreqCellReselectionInfo)this["UL1InterfreqCellReselectionInfo"]; }
            set { this["UL1InterfreqCellReselectionInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL1Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL1EutraMeasurementInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL1EutraMeasurementInfoDescription", typeof(HspaResources))]
        public UL1EutraMeasurementInfo UL1EutraMeasurementInfo
        {
            get { return (UL1EutraMeasurementInfo)this["UL1EutraMeasurementInfo"]; }
            set { this["UL1EutraMeasurementInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UrrcCategory", typeof(HspaResources))]
        [LocalizedDisplayName("UrrcStatusInfoName", typeof(HspaResources))]
        [LocalizedDescription("UrrcStatusInfoDescription", typeof(HspaResources))]
        public UrrcStatusInfo UrrcStatusInfo
        {
            get { return (UrrcStatusInfo)this["UrrcStatusInfo"]; }
            set { this["UrrcStatusInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UrrcCategory", typeof(HspaResources))]
        [LocalizedDisplayName("UrrcRbMappingInfoName", typeof(HspaResources))]
        [LocalizedDescription("UrrcRbMappingInfoDescription", typeof(HspaResources))]
        public UrrcRbMappingInfo UrrcRbMappingInfo
        {
            get { return (UrrcRbMappingInfo)this["UrrcRbMappingInfo"]; }
            set { this["UrrcRbMappingInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UrrcCategory", typeof(HspaResources))]
        [LocalizedDisplayName("UrrcNetworkInfoName", typeof(HspaResources))]
        [LocalizedDescription("UrrcNetworkInfoDescription", typeof(HspaResources))]
        public UrrcNetworkInfo UrrcNetworkInfo
        {
            get { return (UrrcNetworkInfo)this["UrrcNetworkInfo"]; }
            set { this["UrrcNetworkInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UulCategory", typeof(HspaResources))]
        [LocalizedDisplayName("UulRachConfigInfoName", typeof(HspaResources))]
        [LocalizedDescription("UulRachConfigInfoDescription", typeof(HspaResources))]
        public UulRachConfigInfo UulRachConfigInfo
        {
            get { return (UulRachConfigInfo)this["UulRachConfigInfo"]; }
            set { this["UulRachConfigInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UulCategory", typeof(HspaResources))]
        [LocalizedDisplayName("UulUdpchConfigInfoName", typeof(HspaResources))]
        [LocalizedDescription("UulUdpchConfigInfoDescription", typeof(HspaResources))]
        public UulUdpchConfigInfo UulUdpchConfigInfo
        {
            get { return (UulUdpchConfigInfo)this["UulUdpchConfigInfo"]; }
            set { this["UulUdpchConfigInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UulCategory", typeof(HspaResources))]
        [LocalizedDisplayName("UulPowerInfoName", typeof(HspaResources))]
        [LocalizedDescription("UulPowerInfoDescription", typeof(HspaResources))]
        public UulPowerInfo UulPowerInfo
        {
            get { return (UulPowerInfo)this["UulPowerInfo"]; }
            set { this["UulPowerInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2UdpchChannelConfigInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2UdpchChannelConfigInfoDescription", typeof(HspaResources))]
        public UL2UdpchChannelConfigInfo UL2UdpchChannelConfigInfo
        {
            get { return (UL2UdpchChannelConfigInfo)this["UL2UdpchChannelConfigInfo"]; }
            set { this["UL2UdpchChannelConfigInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2RlcAmChannelStaticsInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2RlcAmChannelStaticsInfoDescription", typeof(HspaResources))]
        public UL2RlcAmChannelStaticsInfo UL2RlcAmChannelStaticsInfo
        {
            get { return (UL2RlcAmChannelStaticsInfo)this["UL2RlcAmChannelStaticsInfo"]; }
            set { this["UL2RlcAmChannelStaticsInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2UrlcAmConfigInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2UrlcAmConfigInfoDescription", typeof(HspaResources))]
        public UL2UrlcAmConfigInfo UL2UrlcAmConfigInfo
        {
            get { return (UL2UrlcAmConfigInfo)this["UL2UrlcAmConfigInfo"]; }
            set { this["UL2UrlcAmConfigInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2RlcUmChannelStaticsInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2RlcUmChannelStaticsInfoDescription", typeof(HspaResources))]
        public UL2RlcUmChannelStaticsInfo UL2RlcUmChannelStaticsInfo
        {
            get { return (UL2RlcUmChannelStaticsInfo)this["UL2RlcUmChannelStaticsInfo"]; }
            set { this["UL2RlcUmChannelStaticsInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2UrlcUmConfigInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2UrlcUmConfigInfoDescription", typeof(HspaResources))]
        public UL2UrlcUmConfigInfo UL2UrlcUmConfigInfo
        {
            get { return (UL2UrlcUmConfigInfo)this["UL2UrlcUmConfigInfo"]; }
            set { this["UL2UrlcUmConfigInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2UrlcTmConfigInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2UrlcTmConfigInfoDescription", typeof(HspaResources))]
        public UL2UrlcTmConfigInfo UL2UrlcTmConfigInfo
        {
            get { return (UL2UrlcTmConfigInfo)this["UL2UrlcTmConfigInfo"]; }
            set { this["UL2UrlcTmConfigInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2WcdmaMacInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2WcdmaMacInfoDescription", typeof(HspaResources))]
        public UL2WcdmaMacInfo UL2WcdmaMacInfo
        {
            get { return (UL2WcdmaMacInfo)this["UL2WcdmaMacInfo"]; }
            set { this["UL2WcdmaMacInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2HsMacInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2HsMacInfoDescription", typeof(HspaResources))]
        public UL2HsMacInfo UL2HsMacInfo
        {
            get { return (UL2HsMacInfo)this["UL2HsMacInfo"]; }
            set { this["UL2HsMacInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2HsMacRenbebexInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2HsMacRenbebexInfoDescription", typeof(HspaResources))]
        public UL2HsMacRenbebexInfo UL2HsMacRenbebexInfo
        {
            get { return (UL2HsMacRenbebexInfo)this["UL2HsMacRenbebexInfo"]; }
            set { this["UL2HsMacRenbebexInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2EulMacInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2EulMacInfoDescription", typeof(HspaResources))]
        public UL2EulMacInfo UL2EulMacInfo
        {
            get { return (UL2EulMacInfo)this["UL2EulMacInfo"]; }
            set { this["UL2EulMacInfo"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2HsMac2InfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2HsMac2InfoDescription", typeof(HspaResources))]
        public UL2HsMac2Info UL2HsMac2Info
        {
            get { return (UL2HsMac2Info)this["UL2HsMac2Info"]; }
            set { this["UL2HsMac2Info"] = value; }
        }

        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HiddenDependency("MessagesChoice", MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("UL2Category", typeof(HspaResources))]
        [LocalizedDisplayName("UL2HspaMmGmmInfoName", typeof(HspaResources))]
        [LocalizedDescription("UL2HspaMmGmmInfoDescription", typeof(HspaResources))]
        public UL2HspaMmGmmInfo UL2HspaMmGmmInfo
        {
            get { return (UL2HspaMmGmmInfo)this["UL2HspaMmGmmInfo"]; }
            set { this["UL2HspaMmGmmInfo"] = value; }
        }

        #endregion

    }
}
