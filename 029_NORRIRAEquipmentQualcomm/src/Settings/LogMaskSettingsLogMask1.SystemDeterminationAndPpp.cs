/*
 * Declares per-user log mask switches, each held as a LogMaskSettingsBase.LogState, covering
 * system determination and arbitration, rate determination, MPEG-4 frames and clip statistics, and
 * framed and unframed PPP traffic. Every property is a thin typed view over the inherited
 * string-keyed indexer. The getter reads the entry named after the property and casts it, and the
 * setter writes the value back under that same key. The attributes only steer storage scope and
 * presentation, and a Browsable flag hides all switches from property grids except the two system
 * determination action switches. No property reads another, so reads and writes may happen in any
 * order.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.Configuration;
    
    
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
    {
        
        /// <summary>
        /// Every property below uses this attribute set. UserScopedSetting makes the value per
        /// user. The three Localized attributes pass resource keys, built from the property name
        /// plus Name or Description, that are looked up in Properties.Resources, with every
        /// property placed in LogsCategory. Browsable(false) keeps this switch out of a property
        /// grid, though code can still read and write it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("ReducedActiveSetInformationDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("ReducedActiveSetInformationName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState ReducedActiveSetInformation 
        {
            get 
            {
                // The indexer yields an object, so this cast turns it back into a LogState. If the
                // store holds a value of another type under this key, the cast fails at run time
                // instead of giving a default. The key string equals the property name and must
                // stay equal to it.
                return ((LogMaskSettingsBase.LogState)(this["ReducedActiveSetInformation"]));
            }
            set 
            {
                // The value is stored as given, with no range or state check. Any reaction to the
                // change, such as notification or persistence, comes from the inherited indexer
                // and not from this class.
                this["ReducedActiveSetInformation"] = value;
            }
        }
        
        /// <summary>
        /// This property has the same shape as ReducedActiveSetInformation and differs only in its
        /// key and resource names. Renaming it means changing the key in both accessors and the
        /// matching Name and Description resource entries. Otherwise the grid label and the stored
        /// value no longer line up with the property.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SystemArbitrationModuleDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SystemArbitrationModuleName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState SystemArbitrationModule 
        {
            get 
            {
                // The getter reads the same key that the setter below writes. A typo in either
                // string would make the value written differ from the value read back.
                return ((LogMaskSettingsBase.LogState)(this["SystemArbitrationModule"]));
            }
            set 
            {
                // Nothing here depends on SystemArbitrationModule being set before or after any
                // other switch. Each switch is an independent entry in the store.
                this["SystemArbitrationModule"] = value;
            }
        }
        
        /// <summary>
        /// This is one of only two switches in this part marked Browsable(true), so a property grid
        /// built over this object shows it. EnumDescriptionConverter is the converter the grid uses
        /// to turn the LogState into display text and to parse edited text back.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SystemDeterminationLastMainActionDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SystemDeterminationLastMainActionName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState SystemDeterminationLastMainAction 
        {
            get 
            {
                // A property grid edit reaches this getter and the setter below through the same
                // key. The value shown is therefore always the value currently held in the store.
                return ((LogMaskSettingsBase.LogState)(this["SystemDeterminationLastMainAction"]));
            }
            set 
            {
                // An edit made in the property grid lands here. The converter has already produced
                // a LogState, so the value is stored with no further check.
                this["SystemDeterminationLastMainAction"] = value;
            }
        }
        
        /// <summary>
        /// This is the second browsable switch, paired with SystemDeterminationLastMainAction. Both
        /// share the category, converter and visibility, so a grid lists the two switches side by
        /// side under the localized LogsCategory heading.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SystemDeterminationLastHybridActionDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SystemDeterminationLastHybridActionName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState SystemDeterminationLastHybridAction 
        {
            get 
            {
                // The getter follows the same cast-from-object rule as the other switches. A
                // stored value of the wrong type fails here, not when it was written.
                return ((LogMaskSettingsBase.LogState)(this["SystemDeterminationLastHybridAction"]));
            }
            set 
            {
                // Changing Browsable on this property alone would not affect the main-action
                // switch. Each switch carries its own attribute list.
                this["SystemDeterminationLastHybridAction"] = value;
            }
        }
        
        /// <summary>
        /// This switch is hidden from grids again, like every other switch here apart from the two
        /// system determination actions. It stays reachable only through code.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("RateDeterminationAlgorithmFrameInformationDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("RateDeterminationAlgorithmFrameInformationName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState RateDeterminationAlgorithmFrameInformation 
        {
            get 
            {
                // The key repeats the full property name. Shortening the property name without
                // also shortening this string would leave the switch reading a different entry.
                return ((LogMaskSettingsBase.LogState)(this["RateDeterminationAlgorithmFrameInformation"]));
            }
            set 
            {
                // As with every setter in this class, the incoming LogState is stored without
                // comparison to the old value.
                this["RateDeterminationAlgorithmFrameInformation"] = value;
            }
        }
        
        /// <summary>
        /// Mpeg4YuvFrame and Mpeg4ClipStatisticsVer2 are adjacent switches but independent of each
        /// other. Enabling one does not touch the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("Mpeg4YuvFrameDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("Mpeg4YuvFrameName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState Mpeg4YuvFrame 
        {
            get 
            {
                // The getter reads by the key Mpeg4YuvFrame, which matches the property name
                // exactly, casing included.
                return ((LogMaskSettingsBase.LogState)(this["Mpeg4YuvFrame"]));
            }
            set 
            {
                this["Mpeg4YuvFrame"] = value;
            }
        }
        
        /// <summary>
        /// The Ver2 suffix is part of the key and of both resource names. It must appear
        /// identically in the indexer strings and the resource entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("Mpeg4ClipStatisticsVer2Description", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("Mpeg4ClipStatisticsVer2Name", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState Mpeg4ClipStatisticsVer2 
        {
            get 
            {
                // The Ver2 suffix appears in the key here as well. Removing it in only one
                // accessor would split the value into two entries.
                return ((LogMaskSettingsBase.LogState)(this["Mpeg4ClipStatisticsVer2"]));
            }
            set 
            {
                this["Mpeg4ClipStatisticsVer2"] = value;
            }
        }
        
        /// <summary>
        /// This is the first of six framed PPP switches. The six cover each combination of Um, Rm
        /// and An with Received and Transmit, and their names, keys and resource entries follow
        /// that pattern. All six are hidden from grids.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FramedUmReceivedPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FramedUmReceivedPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState FramedUmReceivedPpp 
        {
            get 
            {
                // The getter reads back whatever the setter last stored, or whatever the inherited
                // store supplies if the setter was never called.
                return ((LogMaskSettingsBase.LogState)(this["FramedUmReceivedPpp"]));
            }
            set 
            {
                this["FramedUmReceivedPpp"] = value;
            }
        }
        
        /// <summary>
        /// Framed Rm received is the second switch in the framed group. Apart from the name segment
        /// it is identical to the Um and An variants.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FramedRmReceivedPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FramedRmReceivedPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState FramedRmReceivedPpp 
        {
            get 
            {
                // The Rm in the key must match the property name. Swapping Um, Rm or An in one
                // string would cross-wire two switches.
                return ((LogMaskSettingsBase.LogState)(this["FramedRmReceivedPpp"]));
            }
            set 
            {
                this["FramedRmReceivedPpp"] = value;
            }
        }
        
        /// <summary>
        /// Framed An received completes the received half of the framed group.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FramedAnReceivedPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FramedAnReceivedPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState FramedAnReceivedPpp 
        {
            get 
            {
                return ((LogMaskSettingsBase.LogState)(this["FramedAnReceivedPpp"]));
            }
            set 
            {
                this["FramedAnReceivedPpp"] = value;
            }
        }
        
        /// <summary>
        /// The transmit half of the framed group starts here, in the same Um, Rm, An order as the
        /// received half.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FramedUmTransmitPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FramedUmTransmitPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState FramedUmTransmitPpp 
        {
            get 
            {
                // Nothing checks that the transmit and received switches for the same segment
                // agree. Each is read on its own.
                return ((LogMaskSettingsBase.LogState)(this["FramedUmTransmitPpp"]));
            }
            set 
            {
                this["FramedUmTransmitPpp"] = value;
            }
        }
        
        /// <summary>
        /// Framed Rm transmit follows the same key and resource naming as its received counterpart,
        /// with Transmit in place of Received.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FramedRmTransmitPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FramedRmTransmitPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState FramedRmTransmitPpp 
        {
            get 
            {
                return ((LogMaskSettingsBase.LogState)(this["FramedRmTransmitPpp"]));
            }
            set 
            {
                this["FramedRmTransmitPpp"] = value;
            }
        }
        
        /// <summary>
        /// Framed An transmit is the last framed switch. The unframed group that follows repeats
        /// the same six combinations with the Unframed prefix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FramedAnTransmitPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FramedAnTransmitPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState FramedAnTransmitPpp 
        {
            get 
            {
                // The getter follows the same unchecked cast as every other switch.
                return ((LogMaskSettingsBase.LogState)(this["FramedAnTransmitPpp"]));
            }
            set 
            {
                this["FramedAnTransmitPpp"] = value;
            }
        }
        
        /// <summary>
        /// The six unframed PPP switches start here, in the same order as the framed group. They
        /// stay separate from the framed switches, so framed and unframed traffic for one segment
        /// can be set differently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("UnframedUmReceivedPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("UnframedUmReceivedPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState UnframedUmReceivedPpp 
        {
            get 
            {
                // The getter reads by the Unframed-prefixed key. Dropping the prefix would make it
                // collide with the framed Um received entry.
                return ((LogMaskSettingsBase.LogState)(this["UnframedUmReceivedPpp"]));
            }
            set 
            {
                this["UnframedUmReceivedPpp"] = value;
            }
        }
        
        /// <summary>
        /// Unframed Rm received mirrors the framed Rm received switch, with its own key and
        /// resource names.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("UnframedRmReceivedPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("UnframedRmReceivedPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState UnframedRmReceivedPpp 
        {
            get 
            {
                return ((LogMaskSettingsBase.LogState)(this["UnframedRmReceivedPpp"]));
            }
            set 
            {
                this["UnframedRmReceivedPpp"] = value;
            }
        }
        
        /// <summary>
        /// Unframed An received closes the received half of the unframed group.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("UnframedAnReceivedPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("UnframedAnReceivedPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState UnframedAnReceivedPpp 
        {
            get 
            {
                return ((LogMaskSettingsBase.LogState)(this["UnframedAnReceivedPpp"]));
            }
            set 
            {
                this["UnframedAnReceivedPpp"] = value;
            }
        }
        
        /// <summary>
        /// The transmit half of the unframed group starts here, in the same Um, Rm, An order as the
        /// other groups.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("UnframedUmTransmitPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("UnframedUmTransmitPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState UnframedUmTransmitPpp 
        {
            get 
            {
                return ((LogMaskSettingsBase.LogState)(this["UnframedUmTransmitPpp"]));
            }
            set 
            {
                this["UnframedUmTransmitPpp"] = value;
            }
        }
        
        /// <summary>
        /// Unframed Rm transmit is hidden and localized like every other PPP switch.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("UnframedRmTransmitPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("UnframedRmTransmitPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState UnframedRmTransmitPpp 
        {
            get 
            {
                return ((LogMaskSettingsBase.LogState)(this["UnframedRmTransmitPpp"]));
            }
            set 
            {
                this["UnframedRmTransmitPpp"] = value;
            }
        }
        
        /// <summary>
        /// Unframed An transmit is the final switch in this part. Any further switches for this
        /// class would follow the same attribute set and key-equals-name rule.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("UnframedAnTransmitPppDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("UnframedAnTransmitPppName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState UnframedAnTransmitPpp 
        {
            get 
            {
                // The getter casts the stored object back to LogState, failing at run time on a
                // value of any other type.
                return ((LogMaskSettingsBase.LogState)(this["UnframedAnTransmitPpp"]));
            }
            set 
            {
                // The setter writes the last unframed switch, stored as given like every other.
                this["UnframedAnTransmitPpp"] = value;
            }
        }
    }
}
