/*
 * Holds the voice codec choices for one instance: a GSM codec flags value with the
 * hardware-supported flags as its filter, a selectable UMTS codec list, and a DefaultOrModified
 * flag, all kept in the base class indexer. UpdatePropertyWithValuesFromUe copies these from a
 * decoded CasVoiceCodec. GetCommonControlToUeItem sends back either an all-default IE or one of
 * the two selections, chosen by whether HardwareGsmVoiceCodecControl is None.
 * IsEqualBrowsableValues compares against a decoded CommonControl using the same choice. The
 * CurrentGsmVoiceCodecControl setter forces NotDefault, so the flag must be written after it.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// Voice codec control settings.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("CasVoiceCodecSettingsName", typeof(CommonControlResources))]
    [CLSCompliant(false)]
    public class CasVoiceCodecSettings : CommonControlSettingsBase
    {
        /// <summary>
        /// Registers this instance under the VoiceCodecControl function id and passes
        /// instanceIdentity to the base.
        /// </summary>
        public CasVoiceCodecSettings(string instanceIdentity) : base(CASFunctionId.VoiceCodecControl, instanceIdentity)
        {
        }

        /// <summary>
        /// Deserialization constructor; the base class restores all state.
        /// </summary>
        protected CasVoiceCodecSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// RefreshProperties.All makes the grid query all properties again whenever this flag
        /// changes, which re-evaluates the visibility dependencies on the two codec properties.
        /// </summary>
        [Browsable(true), RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("CasVoiceCodecSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting, NotifyParentProperty(true)]
        public override DefaultSetting DefaultOrModified
        {
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /// <summary>
        /// Visibility rests on two equality tests, DefaultOrModified against AllDefault and
        /// HardwareGsmVoiceCodecControl against None. UmtsVoiceCodecList uses the same tests with
        /// the second one negated, so the two properties react in opposite ways to the hardware
        /// flags. The property itself is XmlIgnore and is only a view over the two stored GSM
        /// properties.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("CasVoiceCodecSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("CasGsmVoiceCodecName", typeof(CommonControlResources))]
        [LocalizedDescription("CasGsmVoiceCodecDescription", typeof(CommonControlResources))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, 
            typeof(EqualityDependencyEvaluator), "HardwareGsmVoiceCodecControl", GsmVoiceCodecs.None , typeof(EqualityDependencyEvaluator))]
        [Editor(typeof(FilteredFlagsEnumEditor<GsmVoiceCodecs>), typeof(UITypeEditor))]
        [NotifyParentProperty(true)][XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public FilteredEnum DisplayGsmVoiceCodecControl
        {
            // A new FilteredEnum is built on each read from the two enum values, so editing the
            // returned object without assigning it back leaves the stored settings unchanged.
            get { return new FilteredEnum(CurrentGsmVoiceCodecControl, HardwareGsmVoiceCodecControl); }
            set
            {
                var temp = value;
                // A null assignment is ignored. The filter is written back as well, and the Value
                // assignment runs first, which marks the settings NotDefault.
                if (temp != null)
                {
                    CurrentGsmVoiceCodecControl = (GsmVoiceCodecs)temp.Value;
                    HardwareGsmVoiceCodecControl = (GsmVoiceCodecs)temp.Filter;
                }
            }
        }

        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [Browsable(false)]
        public GsmVoiceCodecs CurrentGsmVoiceCodecControl
        {
            get { return (GsmVoiceCodecs)this["CurrentGsmVoiceCodecControl"]; }
            // Marks the settings NotDefault before storing, so any write, including the one in
            // UpdatePropertyWithValuesFromUe, must be followed by a flag assignment if another
            // state is wanted.
            set { DefaultOrModified = DefaultSetting.NotDefault;
                  this["CurrentGsmVoiceCodecControl"] = value;
            }
        }

        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [Browsable(false)]
        public GsmVoiceCodecs HardwareGsmVoiceCodecControl
        {
            get { return (GsmVoiceCodecs)this["HardwareGsmVoiceCodecControl"]; }
            // The private setter is called only from DisplayGsmVoiceCodecControl and
            // UpdatePropertyWithValuesFromUe, and unlike the current GSM value it leaves the flag
            // untouched.
            private set { this["HardwareGsmVoiceCodecControl"] = value; }
        }

        [Browsable(true)]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, 
            typeof(EqualityDependencyEvaluator), "HardwareGsmVoiceCodecControl", GsmVoiceCodecs.None , typeof(EqualityDependencyEvaluator), Negated2=true)]
        [LocalizedCategory("CasVoiceCodecSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("CasUmtsVoiceCodecName", typeof(CommonControlResources))]
        [LocalizedDescription("CasUmtsVoiceCodecDescription", typeof(CommonControlResources))]
        [Editor(typeof(SortedSelectCollectionEditor), typeof(UITypeEditor))]
        [UserScopedSetting, NotifyParentProperty(true)]
        public SelectableItemCollection<EnumItem> UmtsVoiceCodecList
        {
            get { return (SelectableItemCollection<EnumItem>)this["UmtsVoiceCodecList"]; }
            // Unlike the GSM setter, assigning the list does not change DefaultOrModified.
            set { this["UmtsVoiceCodecList"] = value; }
        }

        /// <summary>
        /// Unlike the PLMN settings, this overwrites the values whenever cc decodes with
        /// ResultCode.Ok, whatever the current flag is. On a null cc or a failed decode nothing
        /// changes and false is returned.
        /// </summary>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            var result = false;
            if (cc != null)
            {
                var casUexUsage = new CasVoiceCodec(cc);
                if(casUexUsage.Result == ResultCode.Ok)
                {
                    result = true;
                    CurrentGsmVoiceCodecControl = casUexUsage.CurrentGsm;
                    HardwareGsmVoiceCodecControl = casUexUsage.HardwareGsm;
                    UmtsVoiceCodecList = casUexUsage.UmtsList;
                    // Written last so that the decoded flag replaces the NotDefault forced by the
                    // GSM setter above.
                    DefaultOrModified = casUexUsage.Default;
                }
            }
            return result;
        }

        /// <summary>
        /// AllDefault sends only the default IE. Otherwise one selection is sent: the current GSM
        /// flags when the hardware flags are not None, else the UMTS list. For example, hardware
        /// None with the flag NotDefault sends the UMTS list even if CurrentGsmVoiceCodecControl
        /// holds flags.
        /// </summary>
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            var casVc = new CasVoiceCodec(OperationType.Set);
            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                casVc.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                if (HardwareGsmVoiceCodecControl != GsmVoiceCodecs.None)
                {
                    casVc.AddCurrentGsmIE(CurrentGsmVoiceCodecControl);
                }
                else
                {
                    casVc.AddCurrentUmtsIE(UmtsVoiceCodecList);
                }
            }
            return casVc;
        }

        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            var result = false;

            if (cc != null)
            {
                var otherCasVoiceCodec = new CasVoiceCodec(cc);

                // The default flags must be equal first. Both sides AllDefault counts as equal,
                // and the codec selections are compared only when both sides are NotDefault.
                result = otherCasVoiceCodec.Default == DefaultOrModified;

                if (result && otherCasVoiceCodec.Default == DefaultSetting.NotDefault)
                {
                    // The branch follows the local hardware flags, which is the same choice
                    // GetCommonControlToUeItem makes when sending.
                    if (HardwareGsmVoiceCodecControl != GsmVoiceCodecs.None)
                    {
                        result = otherCasVoiceCodec.CurrentGsm == CurrentGsmVoiceCodecControl;
                    }
                    else
                    {
                        // The UMTS comparison depends on order. The counts must match, then each
                        // decoded codec, cast to byte, must equal the Value of the selected item
                        // at the same position. For example, decoded [2, 5] against selected
                        // values [5, 2] is unequal.
                        result = otherCasVoiceCodec.CurrentUmtsList.Count == UmtsVoiceCodecList.SelectedItems.Count;

                        if (result)
                        {
                            var tmpCodecs = new List<EnumItem>();
                            foreach (SelectableItem<EnumItem> codec in UmtsVoiceCodecList.SelectedItems)
                            {
                                tmpCodecs.Add(codec.Item);
                            }

                            // The loop stops at the first mismatch because result is part of its
                            // condition.
                            for (var i = 0; result && i < otherCasVoiceCodec.CurrentUmtsList.Count; i++)
                            {
                                result = (byte)otherCasVoiceCodec.CurrentUmtsList[i] == tmpCodecs[i].Value;
                            }
                        }
                    }
                }
            }

            return result;
        }                
    }
}
