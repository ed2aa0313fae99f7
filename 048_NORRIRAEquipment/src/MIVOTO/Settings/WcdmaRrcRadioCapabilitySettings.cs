using System;
using System.Configuration;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Equipment.MIVOTO.Properties;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    [CategoryGridCategory("WcdmaRrcRadioCapabilitySettingsName", typeof(CommonControlResources))]
    [Serializable]
    [CLSCompliant(false)]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class WcdmaRrcRadioCapabilitySettings : CommonControlSettingsBase
    {
        public WcdmaRrcRadioCapabilitySettings(string instanceIdentity) :
            base(WASFunctionId.RrcRadioCapabilityControl, instanceIdentity)
        {
        }

        [LocalizedCategory("WcdmaRrcRadioCapabilitySettingsName", typeof(CommonControlResources))]
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public override DefaultSetting DefaultOrModified
        {
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /*
         * The Filtered Enum type is used to visualize value limitation capabilities.
         * The "Display" variables are used to govern the visualization, but are not necessarily persisted as they are
         * in the recorded log messages.
         */
        [NotifyParentProperty(true)]
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("WcdmaRrcRadioCapabilitySettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("WcdmaRrcRadioCapabilityDisplayCurrentHspaName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaRrcRadioCapabilityDisplayCurrentHspaDescription", typeof(CommonControlResources))]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [Editor(typeof(FilteredEnumEditor<WcdmaHspaCapability>), typeof(System.Drawing.Design.UITypeEditor))]
        public FilteredEnum DisplayCurrentHspa
        {
            get { return (new FilteredEnum(CurrentHspa, HardwareHspa)); }
            set { if (value != null) { CurrentHspa = (WcdmaHspaCapability)value.Value; HardwareHspa = (WcdmaHspaCapability)value.Filter; } }
        }
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [Browsable(false)]
        public WcdmaHspaCapability CurrentHspa
        {
            get { return (WcdmaHspaCapability)this["CurrentHSPA"]; }
            set { DefaultOrModified = DefaultSetting.NotDefault; this["CurrentHSPA"] = value; }
        }
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        public WcdmaHspaCapability HardwareHspa
        {
            get { return (WcdmaHspaCapability)this["HardwareHspa"]; }
            private set { this["HardwareHspa"] = value; }
        }

        /// <remarks>
        /// Validation candidates for HSDPA/HSUPA Category
        /// UE-Category Information Element Details
        /// 3GPP TS 25.306 V5.11
        /// Page 10, Release 5:
        /// "The UE indicates the combination of the combined HS-DSCH and E-DCH capabilities just
        /// by signalling the "Non-combined HS-DSCH physical layer category" and the "Non-combined E-DCH physical layer category"."
        /// By TS 25.301, HS-DSCH and E-DCH shall be supported, or neither. In-sync w/RRC CC per that.
        /// By http://www.3gpp.org/ftp/Specs/html-info/25306.htm :
        /// Page 6, Release 6:
        /// For the multicode HS-DSCH transmission, the minimum UE HS-DSCH capability in terms of number of codes,
        /// modulation type and transport block size is defined by the UE HS-DSCH category as in Table 4.1.
        /// Each of the 32 HS-DSCH categories has various combinations of maximum number of codes, modulation type
        /// (QPSK only or QPSK and 16QAM) and maximum transport block size supported by the UE.
        /// Page 11, Release 5:
        /// 5.1c.2 Maximum Number of Bits of an E-DCH Transport Block Received within an E-DCH TTI (HARQ peak rate) &lt;--&gt; max transport block size
        /// Thus, minimum to maximum is [1,32].
        /// </remarks>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("WcdmaRrcRadioCapabilitySettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("WcdmaRrcRadioCapabilityHsdpaCategoryName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaRrcRadioCapabilityHsdpaCategoryDescription", typeof(CommonControlResources))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator), "CurrentHspa", WcdmaHspaCapability.R99Only, typeof(EqualityDependencyEvaluator), Negated2 = false)]
        [DependencyValidator]
        [SelectedItemValidator]
        [NotifyParentProperty(true)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [ValidatorComposition(CompositionType.And, MessageTemplateResourceName = "SelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
        public SelectableComparableItemCollection<int> HsdpaCategory
        {
            get { return (SelectableComparableItemCollection<int>)this["HsdpaCategory"]; }
            set { DefaultOrModified = DefaultSetting.NotDefault; this["HsdpaCategory"] = value; }
        }
        /// <remarks>
        /// Validation candidates for HSDPA/HSUPA Category
        /// UE-Category Information Element Details
        /// 3GPP TS 25.306 V5.11
        /// Page 10, Release 5:
        /// "The UE indicates the combination of the combined HS-DSCH and E-DCH capabilities just
        /// by signalling the "Non-combined HS-DSCH physical layer category" and the "Non-combined E-DCH physical layer category"."
        /// By TS 25.301, HS-DSCH and E-DCH shall be supported, or neither. In-sync w/RRC CC per that.
        /// By http://www.3gpp.org/ftp/Specs/html-info/25306.htm :
        /// Page 6, Release 6:
        /// For the multicode HS-DSCH transmission, the minimum UE HS-DSCH capability in terms of number of codes,
        /// modulation type and transport block size is defined by the UE HS-DSCH category as in Table 4.1.
        /// Each of the 32 HS-DSCH categories has various combinations of maximum number of codes, modulation type
        /// (QPSK only or QPSK and 16QAM) and maximum transport block size supported by the UE.
        /// Page 11, Release 5:
        /// 5.1c.2 Maximum Number of Bits of an E-DCH Transport Block Received within an E-DCH TTI (HARQ peak rate) &lt;--&gt; max transport block size
        /// Thus, minimum to maximum is [1,32].
        /// </remarks>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("WcdmaRrcRadioCapabilitySettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("WcdmaRrcRadioCapabilityHsupaCategoryName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaRrcRadioCapabilityHsupaCategoryDescription", typeof(CommonControlResources))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator), "CurrentHspa", WcdmaHspaCapability.HsdpaHsupa, typeof(EqualityDependencyEvaluator), Negated2 = true)]
        [DependencyValidator]
        [SelectedItemValidator]
        [NotifyParentProperty(true)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [ValidatorComposition(CompositionType.And, MessageTemplateResourceName = "SelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
        public SelectableComparableItemCollection<int> HsupaCategory
        {
            get { return (SelectableComparableItemCollection<int>)this["HsupaCategory"]; }
            set { DefaultOrModified = DefaultSetting.NotDefault; this["HsupaCategory"] = value; }
        }
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool result = false;
            if (cc != null)
            {
                WcdmaRrcRadioCapability rrc = new WcdmaRrcRadioCapability(cc);
                if ((byte)rrc.Result == 0)
                {
                    result = true;
                    CurrentHspa = rrc.CurrentHspaCapability;
                    HardwareHspa = rrc.HardwareHspaCapability;
                    HsdpaCategory = GetHspaCategoryCollection(rrc.CurrentHsdpaCategory, rrc.HardwareHsdpaCategory);
                    HsupaCategory = GetHspaCategoryCollection(rrc.CurrentHsupaCategory, rrc.HardwareHsupaCategory);
                    DefaultOrModified = rrc.Default;
                }
            }
            return result;
        }
        private static SelectableComparableItemCollection<int> GetHspaCategoryCollection(int currentValue, int maxValue)
        {
            SelectableComparableItemCollection<int> collection = new SelectableComparableItemCollection<int>();
            for (int i = 1; i <= maxValue; i++)
            {
                collection.Add(new SelectableItem<int>(currentValue == i, i));
            }
            return collection;
        }

        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            WcdmaRrcRadioCapability rrc = new WcdmaRrcRadioCapability(OperationType.Set);
            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                rrc.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                switch (CurrentHspa)
                {
                    case WcdmaHspaCapability.R99Only:
                        {
                            rrc.AddR99IE();
                        }
                        break;
                    case WcdmaHspaCapability.Hsdpa:
                        {
                            rrc.AddHsdpaIE((byte)HsdpaCategory.SelectedItem.Item);
                        }
                        break;
                    case WcdmaHspaCapability.HsdpaHsupa:
                        {
                            rrc.AddHsupaIE((byte)HsdpaCategory.SelectedItem.Item, (byte)HsupaCategory.SelectedItem.Item);
                        }
                        break;
                }
            }
            return rrc;
        }
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            bool equal = false;
            if (cc != null)
            {
                WcdmaRrcRadioCapability rrc = new WcdmaRrcRadioCapability(cc);
                equal = rrc.Default == DefaultOrModified;
                if (equal && (byte)rrc.Default == 0)
                {
                    equal &= CurrentHspa == rrc.CurrentHspaCapability;
                    if (HsdpaCategory != null)
                    {
                        equal &= HsdpaCategory.AreEqualTo(GetHspaCategoryCollection(rrc.CurrentHsdpaCategory, rrc.HardwareHsdpaCategory));
                    }
                    if (HsupaCategory != null)
                    {
                        equal &= HsupaCategory.AreEqualTo(GetHspaCategoryCollection(rrc.CurrentHsupaCategory, rrc.HardwareHsupaCategory));
                    }
                }
            }
            return equal;
        }
        protected WcdmaRrcRadioCapabilitySettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
