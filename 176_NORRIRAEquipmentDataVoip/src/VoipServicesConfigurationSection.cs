/*
 * Exposes VoIP service settings read from a named configuration section through Enterprise
 * Library. CreateConfigurationSection asks the configured source for the section and falls back to
 * a new instance when it is absent, so callers always get an object. Each property reads its value
 * through the base indexer by the same key constant named in its ConfigurationProperty attribute.
 * An attribute missing from the file yields the declared default. The processor-related integers
 * default to NotUsed, and the jitter-buffer integers use the equal literal -1.
 */
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System;


namespace NORRIRA.Equipment.Data.Voip
{
    /// <summary>
    /// Reads configurations into a <see cref="VoipServicesConfigurationSection"/> instance.
    /// </summary>
    public sealed class VoipServicesConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// Sentinel default for integer settings that were not configured. Callers compare against
        /// it to tell an absent value from a real one.
        /// </summary>
        public const Int32 NotUsed = -1;

        // SectionName Element
        private const String SectionName = "voipServicesConfiguration";

        /// <summary>
        /// These attribute names are matched case-sensitively against the XML. Renaming one changes
        /// which attribute is read and breaks existing files.
        /// </summary>
        private const String PhSetting1 = "phoneSetting1";
        private const String PhSetting2 = "phoneSetting2";
        private const String PhSetting3 = "phoneSetting3";
        private const String PhSetting4 = "phoneSetting4";
        private const String PhSetting5 = "phoneSetting5";
        private const String PhSetting6 = "phoneSetting6";

        #region configuration tags

        /// <summary>
        /// Each tag is used twice, in the attribute and in the indexer, so one constant keeps both
        /// in step.
        /// </summary>
        private const String EvaluateTimeTag = "evalTime";
        private const String DecreaseTimeTag = "decreaseTime";
        private const String IncreaseTimeTag = "increaseTime";
        private const String MaximumSizeTag = "maximumSize";
        private const String MinimumSizeTag = "minimumSize";
        private const String MaxConcealsInARowTag = "MaxConcealsInARow";

        /// <summary>
        /// The tags here keep their capitalised XML spelling, unlike the lower-camel tags above.
        /// The file must use the same spelling.
        /// </summary>
        private const String UseTcpTag = "UseTcp";
        private const String UseUdpTag = "UseUdp";
        private const String UseImsTag = "UseIms";
        private const String SipPortTag = "SipPort";
        private const String RtpPortTag = "RtpPort";
        private const String AllowContactRewriteTag = "AllowContactRewrite";
        private const String ContactRewriteMethodTag = "ContactRewriteMethod";
        private const String DisableTimersTag = "DisableTimers";
        private const String AutoAnswerTag = "AutoAnswer";
        private const String StoreConversationWavFileTag = "StoreConversationWavFile";
        private const String LogLevelTag = "LogLevel";
        private const String RegisterExpiresTag = "RegisterExpires";
        private const String JBMaxTag = "JBMax";
        private const String JBInitTag = "JBInit";
        private const String JBMinPreTag = "JBMinPre";
        private const String JBMaxPreTag = "JBMaxPre";
        private const String ClockRateTag = "ClockRate";
        private const String ExtraWaitBeforeFirstPlayInMsTag = "ExtraWaitBeforeFirstPlayInMs";
        private const String PostguardInMsTag = "PostguardInMs";
        private const String PreguardInMsTag = "PreguardInMs";
        private const String UseRouteHeaderTag = "UseRouteHeader";
        #endregion

        /// <summary>
        /// Creates a <see cref="VoipServicesConfigurationSection"/> instance and read all configurations from file.
        /// </summary>
        /// <returns><see cref="VoipServicesConfigurationSection"/> instance</returns>
        public static VoipServicesConfigurationSection CreateConfigurationSection()
        {
            try
            {
                // The source comes from the factory's own configuration. It is disposed when the
                // block exits, after the section has been returned.
                using (IConfigurationSource source = ConfigurationSourceFactory.Create())
                {
                    // If something other than this type is registered under the name, this cast
                    // throws InvalidCastException.
                    VoipServicesConfigurationSection configurationSection =
                        (VoipServicesConfigurationSection)source.GetSection(VoipServicesConfigurationSection.SectionName);

                    // A missing section is not an error. The new instance answers every property
                    // with its declared default, for example SipPort 5060 and UseUdp true.
                    if (configurationSection == null)
                        configurationSection = new VoipServicesConfigurationSection();

                    return configurationSection;
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so callers see the same exception as if
                // there were no try block.
                throw;
            }
        }

        #region Configs

        #region RFL Phone Related Settings

        /// <summary>
        /// Not required, so a file without this attribute still loads and the getter returns the
        /// default instead of null.
        /// </summary>
        [ConfigurationProperty(PhSetting1, IsRequired = false, DefaultValue = "")]
        public String PhoneSetting1
        {
            get
            {
                // The indexer yields the boxed value, and the cast unboxes it. This works because
                // the declared default and the parsed value are both strings.
                return (String)this[PhSetting1];
            }
        }

        [ConfigurationProperty(PhSetting2, IsRequired = false, DefaultValue = "")]
        public String PhoneSetting2
        {
            get
            {
                return (String)this[PhSetting2];
            }
        }

        [ConfigurationProperty(PhSetting3, IsRequired = false, DefaultValue = "")]
        public String PhoneSetting3
        {
            get
            {
                return (String)this[PhSetting3];
            }
        }

        [ConfigurationProperty(PhSetting4, IsRequired = false, DefaultValue = "")]
        public String PhoneSetting4
        {
            get
            {
                return (String)this[PhSetting4];
            }
        }

        [ConfigurationProperty(PhSetting5, IsRequired = false, DefaultValue = "")]
        public String PhoneSetting5
        {
            get
            {
                return (String)this[PhSetting5];
            }
        }

        [ConfigurationProperty(PhSetting6, IsRequired = false, DefaultValue = "")]
        public String PhoneSetting6
        {
            get
            {
                return (String)this[PhSetting6];
            }
        }

        /// <summary>
        /// Defines the waiting time in ms for the PESQ processor to evaluate degraded audio data.
        /// </summary>
        [ConfigurationProperty(EvaluateTimeTag, IsRequired = false, DefaultValue = NotUsed)]
        public Int32 EvaluateTime
        {
            // The value comes back as Int32 because the property type is Int32. Text in the file
            // that is not a whole number fails when the section is loaded, not here.
            get
            {
                // With no evalTime attribute this returns -1 (NotUsed), not zero, so a check for
                // zero would treat an absent setting as configured.
                return (Int32)this[EvaluateTimeTag];
            }
        }
        
        /// <summary>
        /// Defines the decrease time for the MCM processor.
        /// </summary>
        [ConfigurationProperty(DecreaseTimeTag, IsRequired = false, DefaultValue = NotUsed)]
        public Int32 DecreaseTime
        {
            get
            {
                return (Int32)this[DecreaseTimeTag];
            }
        }

        /// <summary>
        /// Defines the increase time in ms for the MCM processor.
        /// </summary>
        [ConfigurationProperty(IncreaseTimeTag, IsRequired = false, DefaultValue = NotUsed)]
        public Int32 IncreaseTime
        {
            get
            {
                return (Int32)this[IncreaseTimeTag];
            }
        }

        /// <summary>
        /// Defines the maximum size in ms for the MCM processor.
        /// </summary>
        [ConfigurationProperty(MaximumSizeTag, IsRequired = false, DefaultValue = NotUsed)]
        public Int32 MaximumSize
        {
            get
            {
                return (Int32)this[MaximumSizeTag];
            }
        }

        /// <summary>
        /// Defines the minimum size in ms for the MCM processor.
        /// </summary>
        [ConfigurationProperty(MinimumSizeTag, IsRequired = false, DefaultValue = NotUsed)]
        public Int32 MinimumSize
        {
            get
            {
                return (Int32)this[MinimumSizeTag];
            }
        }

        /// <summary>
        /// Defines the maximum number of concealed frames permitted before the speech data is declared invalid.
        /// </summary>
        [ConfigurationProperty(MaxConcealsInARowTag, IsRequired = false, DefaultValue = NotUsed)]
        public Int32 MaxConcealsInARow
        {
            get
            {
                return (Int32)this[MaxConcealsInARowTag];
            }
        }

        /// <summary>
        /// UseTcp defaults to false and UseUdp to true. An empty section therefore enables UDP
        /// only, and the two flags are read independently.
        /// </summary>
        [ConfigurationProperty(UseTcpTag, IsRequired = false, DefaultValue = false)]
        public Boolean UseTcp
        {
            get
            {
                return (Boolean)this[UseTcpTag];
            }
        }

        /// <summary>
        /// Both flags can be true or both false. Nothing here rejects either combination.
        /// </summary>
        [ConfigurationProperty(UseUdpTag, IsRequired = false, DefaultValue = true)]
        public Boolean UseUdp
        {
            get
            {
                return (Boolean)this[UseUdpTag];
            }
        }

        [ConfigurationProperty(UseImsTag, IsRequired = false, DefaultValue = false)]
        public Boolean UseIms
        {
            get
            {
                return (Boolean)this[UseImsTag];
            }
        }

        /// <summary>
        /// The default 5060 is the standard SIP signalling port.
        /// </summary>
        [ConfigurationProperty(SipPortTag, IsRequired = false, DefaultValue = 5060)]
        public Int32 SipPort
        {
            get
            {
                return (Int32)this[SipPortTag];
            }
        }

        /// <summary>
        /// The default RTP port is 4000, used when RtpPort is absent.
        /// </summary>
        [ConfigurationProperty(RtpPortTag, IsRequired = false, DefaultValue = 4000)]
        public Int32 RtpPort
        {
            get
            {
                return (Int32)this[RtpPortTag];
            }
        }

        /// <summary>
        /// Defaults to true, together with ContactRewriteMethod defaulting to 1. With an empty
        /// section, rewriting is on and uses method 1.
        /// </summary>
        [ConfigurationProperty(AllowContactRewriteTag, IsRequired = false, DefaultValue = true)]
        public Boolean AllowContactRewrite
        {
            get
            {
                return (Boolean)this[AllowContactRewriteTag];
            }
        }

        /// <summary>
        /// The integer is passed through unchanged. No range is checked here.
        /// </summary>
        [ConfigurationProperty(ContactRewriteMethodTag, IsRequired = false, DefaultValue = 1)]
        public Int32 ContactRewriteMethod
        {
            get
            {
                return (Int32)this[ContactRewriteMethodTag];
            }
        }

        /// <summary>
        /// Defaults to true, so timers are disabled unless the file sets false.
        /// </summary>
        [ConfigurationProperty(DisableTimersTag, IsRequired = false, DefaultValue = true)]
        public Boolean DisableTimers
        {
            get
            {
                return (Boolean)this[DisableTimersTag];
            }
        }

        [ConfigurationProperty(AutoAnswerTag, IsRequired = false, DefaultValue = false)]
        public Boolean AutoAnswer
        {
            get
            {
                return (Boolean)this[AutoAnswerTag];
            }
        }

        [ConfigurationProperty(StoreConversationWavFileTag, IsRequired = false, DefaultValue = false)]
        public Boolean StoreConversationWavFile
        {
            get
            {
                return (Boolean)this[StoreConversationWavFileTag];
            }
        }

        /// <summary>
        /// Defaults to 1. Any integer in the file is accepted as is.
        /// </summary>
        [ConfigurationProperty(LogLevelTag, IsRequired = false, DefaultValue = 1)]
        public Int32 LogLevel
        {
            get
            {
                return (Int32)this[LogLevelTag];
            }
        }

        /// <summary>
        /// Defaults to 1000. Its unit is not defined in this class.
        /// </summary>
        [ConfigurationProperty(RegisterExpiresTag, IsRequired = false, DefaultValue = 1000)]
        public Int32 RegisterExpires
        {
            get
            {
                return (Int32)this[RegisterExpiresTag];
            }
        }

        /// <summary>
        /// JBMax, JBInit, JBMinPre and JBMaxPre all default to -1. This is the same value as
        /// NotUsed, but written as a literal rather than the constant.
        /// </summary>
        [ConfigurationProperty(JBMaxTag, IsRequired = false, DefaultValue = -1)]
        public Int32 JBMax
        {
            get
            {
                return (Int32)this[JBMaxTag];
            }
        }

        [ConfigurationProperty(JBInitTag, IsRequired = false, DefaultValue = -1)]
        public Int32 JBInit
        {
            get
            {
                return (Int32)this[JBInitTag];
            }
        }

        [ConfigurationProperty(JBMinPreTag, IsRequired = false, DefaultValue = -1)]
        public Int32 JBMinPre
        {
            get
            {
                return (Int32)this[JBMinPreTag];
            }
        }

        [ConfigurationProperty(JBMaxPreTag, IsRequired = false, DefaultValue = -1)]
        public Int32 JBMaxPre
        {
            get
            {
                return (Int32)this[JBMaxPreTag];
            }
        }

        /// <summary>
        /// Defaults to 16000 when ClockRate is absent, and no other value is enforced.
        /// </summary>
        [ConfigurationProperty(ClockRateTag, IsRequired = false, DefaultValue = 16000)]
        public Int32 ClockRate
        {
            get
            {
                return (Int32)this[ClockRateTag];
            }
        }

        /// <summary>
        /// The default is 300 ms, and PreguardInMs and PostguardInMs below default to 1000 ms and
        /// 2000 ms.
        /// </summary>
        [ConfigurationProperty(ExtraWaitBeforeFirstPlayInMsTag, IsRequired = false, DefaultValue = 300)]
        public Int32 ExtraWaitBeforeFirstPlayInMs
        {
            get
            {
                return (Int32)this[ExtraWaitBeforeFirstPlayInMsTag];
            }
        }

        /// <summary>
        /// Like the other timing values, this is read as a plain Int32, so zero or negative numbers
        /// pass through unchecked.
        /// </summary>
        [ConfigurationProperty(PostguardInMsTag, IsRequired = false, DefaultValue = 2000)]
        public Int32 PostguardInMs
        {
            get
            {
                return (Int32)this[PostguardInMsTag];
            }
        }

        [ConfigurationProperty(PreguardInMsTag, IsRequired = false, DefaultValue = 1000)]
        public Int32 PreguardInMs
        {
            get
            {
                return (Int32)this[PreguardInMsTag];
            }
        }

        /// <summary>
        /// Defaults to true, so a file that omits UseRouteHeader gets route headers enabled.
        /// </summary>
        [ConfigurationProperty(UseRouteHeaderTag, IsRequired = false, DefaultValue = true)]
        public Boolean UseRouteHeader
        {
            get
            {
                return (Boolean)this[UseRouteHeaderTag];
            }
        }
        #endregion
        #endregion

    }//end class VoipServicesConfigurationSection

}//end namespace NORRIRA.Equipment.Data.Voip
