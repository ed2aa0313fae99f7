/*
 * Declares the GSM radio-resource, circuit-switched data and GSM idle- and dedicated-mode log
 * switches of a partial settings class, each as a LogState property. Each property is a thin
 * pass-through: the getter reads the class's settings indexer under a key that
 * StringDecoder.Decode builds from a fixed string and number, then casts the result to LogState,
 * and the setter writes the value back under the same key. No fields are declared here; all state
 * sits behind the indexer, so the properties can be read or written in any order. The attributes
 * on each property set its settings scope, its localized labels, its property-browser visibility
 * and its type converter.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    // (The class attributes stand once, on LogMaskSettingsLogMask5.cs.)
    public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
    {

        #region GSM

        /// <summary>
        /// UserScopedSetting puts this value in the per-user scope of the System.Configuration
        /// settings model, so it can be changed and saved for the current user. Browsable(false)
        /// hides the switch in a PropertyGrid, but code can still read and write it.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrCellSelectionAndReselectionParametersName", typeof(Resources))]
        [LocalizedDescription("GsmRrCellSelectionAndReselectionParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrCellSelectionAndReselectionParameters
        {
            // The string and the number passed to Decode together select the settings entry. The
            // setter passes exactly the same pair, so that reads and writes reach one entry.
            get
            {
                // The stored value is cast to LogState. LogState is the type every property in
                // this file exposes, and EnumDescriptionConverter turns it into display text.
                return (LogState)this[StringDecoder.Decode("13'&1\" \".\"/\" +'$\" !%!/ $\")$.))9.  28/5\".!/%7", 28285)];
            }
            set 
            {
                // This writes through the same key the getter reads. If the literal or the number
                // here differs from the getter's, the property stops returning what was last
                // assigned to it.
                this[StringDecoder.Decode("13'&1\" \".\"/\" +'$\" !%!/ $\")$.))9.  28/5\".!/%7", 28285)] = value;
            }
        }

        /// <summary>
        /// This follows the same pattern as the property above and is also hidden from the property
        /// browser. Its labels come from the GsmRrRachControlParameters resource keys.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrRachControlParametersName", typeof(Resources))]
        [LocalizedDescription("GsmRrRachControlParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrRachControlParameters
        {
            get
            {
                // This key pair belongs only to this property. Reusing another property's pair
                // would make two switches share one stored value.
                return (LogState)this[StringDecoder.Decode("51780;\".:(>\" %;:<,4$\",*2%:,2$<2.:9!53:2", 61883)];
            }
            set
            {
                this[StringDecoder.Decode("51780;\".:(>\" %;:<,4$\",*2%:,2$<2.:9!53:2", 61883)] = value;
            }
        }

        /// <summary>
        /// Browsable(true) marks one of the switches a user sees in a property browser, listed
        /// under the LogsCategory resource. Its display name and description are looked up by the
        /// two resource keys that follow.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrControlChannelDescParamsName", typeof(Resources))]
        [LocalizedDescription("GsmRrControlChannelDescParamsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrControlChannelDescParams
        {
            get
            {
                // This getter and the setter two lines below use the same key string and number,
                // so they work on one stored value.
                return (LogState)this[StringDecoder.Decode("ȃȷȩȖȶȇȫȪȰȶȫȨȇȬȥȪȪȡȨȀȡȷȧȔȥȶȥȩȷ", 580)];
            }
            set
            {
                this[StringDecoder.Decode("ȃȷȩȖȶȇȫȪȰȶȫȨȇȬȥȪȪȡȨȀȡȷȧȔȥȶȥȩȷ", 580)] = value;
            }
        }

        /// <summary>
        /// This is a hidden switch. Apart from its resource keys and its key pair, it is declared
        /// the same way as its neighbours.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrCellOptionsName", typeof(Resources))]
        [LocalizedDescription("GsmRrCellOptionsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrCellOptions
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("'!)&$2-)\"0!1(08!%16\"(*!3..-/6%(", 34569)];
            }
            set
            {
                this[StringDecoder.Decode("'!)&$2-)\"0!1(08!%16\"(*!3..-/6%(", 34569)] = value;
            }
        }

        /// <summary>
        /// This switch is browsable, so users can toggle it alongside the other visible GSM RR
        /// entries.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrCellInformationName", typeof(Resources))]
        [LocalizedDescription("GsmRrCellInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrCellInformation
        {
            // Like every property here, the getter and setter must keep one identical Decode
            // argument pair. A change to the key belongs in both accessors.
            get
            {
                return (LogState)this[StringDecoder.Decode("", 47087)];
            }
            set
            {
                this[StringDecoder.Decode("", 47087)] = value;
            }
        }

        /// <summary>
        /// This switch is browsable. Its labels come from the GsmRrChannelConfiguration resource
        /// keys.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrChannelConfigurationName", typeof(Resources))]
        [LocalizedDescription("GsmRrChannelConfigurationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrChannelConfiguration
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("", 28661)];
            }
            set
            {
                this[StringDecoder.Decode("", 28661)] = value;
            }
        }

        /// <summary>
        /// This is a hidden switch. Its display text is still resolved from resources, so it reads
        /// correctly if it is later made browsable.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrCipheringModeName", typeof(Resources))]
        [LocalizedDescription("GsmRrCipheringModeDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrCipheringMode
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("", 64054)];
            }
            set
            {
                this[StringDecoder.Decode("", 64054)] = value;
            }
        }

        /// <summary>
        /// This declares one more hidden user-scoped switch, with its own resource keys and its own
        /// settings key pair.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrCellSelectionAndReselectionMeasurementsName", typeof(Resources))]
        [LocalizedDescription("GsmRrCellSelectionAndReselectionMeasurementsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrCellSelectionAndReselectionMeasurements
        {
            get
            {
                // The key string is longer than most here, but only its pairing with the number
                // 19573 matters to callers. The setter below repeats both.
                return (LogState)this[StringDecoder.Decode("39/>#%-6/\";53)/#**100>/'0<#/:>#.9#5/8#<>+?9/?.>:''+2-&2?-3,7%/::;310(%:/?!:=8?", 19573)];
            }
            set 
            {
                this[StringDecoder.Decode("39/>#%-6/\";53)/#**100>/'0<#/:>#.9#5/8#<>+?9/?.>:''+2-&2?-3,7%/::;310(%:/?!:=8?", 19573)] = value;
            }
        }

        /// <summary>
        /// The attributes here are listed in a different order from those above. In C# that order
        /// has no effect, so this property is configured the same way as its browsable neighbours.
        /// </summary>
        [LocalizedDisplayName("GsmRrDownlinkSignalingCounterName", typeof(Resources))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDescription("GsmRrDownlinkSignalingCounterDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrDownlinkSignalingCounter
        {
            get
            {
                // The getter and setter share this literal and the number 25330. Edit both
                // together or neither.
                return (LogState)this[StringDecoder.Decode("39-5,1,)13*#1/3/!*77$3;:2=7\"-&.;1*&#&( +)</4%\".41&0", 25330)];
            }
            set
            {
                this[StringDecoder.Decode("39-5,1,)13*#1/3/!*77$3;:2=7\"-&.;1*&#&( +)</4%\".41&0", 25330)] = value;
            }
        }

        /// <summary>
        /// This is a hidden switch. It uses the same accessor pattern and its own key pair.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmRrRadioLinkTimeoutCounterName", typeof(Resources))]
        [LocalizedDescription("GsmRrRadioLinkTimeoutCounterDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrRadioLinkTimeoutCounter
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("51<72'+63; 45-74*90+!#(01;<).!).\";,0.((//,!8(#01/+-((1+ 787323=!==8>4:7/183-1(>/8", 11302)];
            }
            set
            {
                this[StringDecoder.Decode("51<72'+63; 45-74*90+!#(01;<).!).\";,0.((//,!8(#01/+-((1+ 787323=!==8>4:7/183-1(>/8", 11302)] = value;
            }
        }

        /// <summary>
        /// This switch is browsable, with its attributes in yet another order. The effect is
        /// unchanged: user scope, visible, localized, converted by EnumDescriptionConverter.
        /// </summary>
        [LocalizedDisplayName("GsmRrSacchReportName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("GsmRrSacchReportDescription", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmRrSacchReport
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("\"-;;$',++'(*'/-\")-&)&,#)\"4420 *+7,;166%3?4", 34537)];
            }
            set
            {
                this[StringDecoder.Decode("\"-;;$',++'(*'/-\")-&)&,#)\"4420 *+7,;166%3?4", 34537)] = value;
            }
        }

        /// <summary>
        /// Browsable(false) comes first here, and LocalizedDescription is moved after the
        /// TypeConverter. Neither reordering changes behaviour.
        /// </summary>
        [Browsable(false)]
        [LocalizedDisplayName("GsmRrBaListName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("GsmRrBaListDescription", typeof(Resources))]
        public LogState GsmRrBaList
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("\"/?;;'-85). &#(/'+91/7)'%,4,, +&('!-1\"3&!5)", 33635)];
            }
            set
            {
                this[StringDecoder.Decode("\"/?;;'-85). &#(/'+91/7)'%,4,, +&('!-1\"3&!5)", 33635)] = value;
            }
        }

        /// <summary>
        /// This is a hidden switch whose attributes are also reordered. Its resource keys follow
        /// the GsmRr prefix used throughout this region.
        /// </summary>
        [LocalizedDisplayName("GsmRr3gRejectedCellsName", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("GsmRr3gRejectedCellsDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState GsmRr3gRejectedCells
        {
            get
            {
                // The setter below uses this same literal and number 47142. That keeps get and set
                // on one entry.
                return (LogState)this[StringDecoder.Decode("265,:' 4%, <-6241,=0 02.", 47142)];
            }
            set
            {
                this[StringDecoder.Decode("265,:' 4%, <-6241,=0 02.", 47142)] = value;
            }
        }

        //CS data 
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmCsDataRxFramesName", typeof(Resources))]
        [LocalizedDescription("GsmCsDataRxFramesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmCsDataRxFrames
        {
            // This starts the first of the circuit-switched data switches. It is hidden, and its
            // getter follows the same pass-through pattern as the GSM RR entries.
            get
            {
                return (LogState)this[StringDecoder.Decode("%54'#!* -88!*)3.;%&.$1**!?8%#:&'-%/71-)86&1-<*+6*5-7%/", 20699)];
            }
            set
            {
                this[StringDecoder.Decode("%54'#!* -88!*)3.;%&.$1**!?8%#:&'-%/71-)86&1-<*+6*5-7%/", 20699)] = value;
            }
        }

        /// <summary>
        /// This is the transmit-side partner of the receive-frames switch above. Each keeps its own
        /// key pair, so the two directions can be turned on or off independently.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmCsDataTxFramesName", typeof(Resources))]
        [LocalizedDescription("GsmCsDataTxFramesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmCsDataTxFrames
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("$>%54'#!* --43?\">%54'#!* --43?\" -88!*)3.;%&.$1**!?8%#:&'-", 4640)];
            }
            set
            {
                this[StringDecoder.Decode("$>%54'#!* --43?\">%54'#!* --43?\" -88!*)3.;%&.$1**!?8%#:&'-", 4640)] = value;
            }
        }
       

        #endregion GSM

        #region GSM Idle Mode BackGroud Logs

        /// <summary>
        /// This region starts a group of hidden switches with the same accessor pattern. They are
        /// kept apart from the GSM region only by the region markers, which do not affect
        /// behaviour.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmIdleModeWcdmaKnownListName", typeof(Resources))]
        [LocalizedDescription("GsmIdleModeWcdmaKnownListDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmIdleModeWcdmaKnownList
        {
            get
            {
                return (LogState)this[StringDecoder.Decode("(//( 9#6(.4 66!42(9'$#+\"4+ &).  ,4\"+.", 6783)];
            }
            set 
            {
                this[StringDecoder.Decode("(//( 9#6(.4 66!42(9'$#+\"4+ &).  ,4\"+.", 6783)] = value;
            }
        }

        /// <summary>
        /// This switch is hidden and user-scoped. Its labels come from the
        /// GsmDedicatedModeFillSampleRam resource keys.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmDedicatedModeFillSampleRamName", typeof(Resources))]
        [LocalizedDescription("GsmDedicatedModeFillSampleRamDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmDedicatedModeFillSampleRam
        {
            get
            {
                // Decode receives this literal together with 56325. The setter must pass the
                // identical pair for assignments to be read back.
                return (LogState)this[StringDecoder.Decode("\".<??&,>!#4````.^Xd^SUji\\_cle[ue]]", 56325)];
            }
            set
            {
                this[StringDecoder.Decode("\".<??&,>!#4````.^Xd^SUji\\_cle[ue]]", 56325)] = value;
            }
        }

        /// <summary>
        /// Browsable(false) is placed before UserScopedSetting here. The order does not matter, and
        /// the property behaves like the other hidden switches.
        /// </summary>
        [Browsable(false)]
        [UserScopedSetting]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmDedicatedModeWcdmaCellListName", typeof(Resources))]
        [LocalizedDescription("GsmDedicatedModeWcdmaCellListDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GsmDedicatedModeWcdmaCellList
        {
            get
            {
                // This is the last key pair in the file. As everywhere else, the getter and setter
                // share it unchanged.
                return (LogState)this[StringDecoder.Decode("Qfg`gYe[_`YYn\\Yh]]`RcSi_`W><XVZK", 10500)];
            }
            set
            {
                this[StringDecoder.Decode("Qfg`gYe[_`YYn\\Yh]]`RcSi_`W><XVZK", 10500)] = value;
            }
        }
        #endregion

    }
}
