namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Security;

    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Qualcomm.Properties;

    /// <summary>
    /// Base class that holds the logmask property.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class LogMaskSettingsBase : PersistentSettingsBase
    {
        /// <summary>
        /// represents length of the logmask header. 
        /// </summary>
        private const ushort logmaskHeaderLength = 16;

        /// <summary>
        /// Enumeration for Log / Event state
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for LogMaskSettingsBase")]
        public enum LogState
        {
            /// <summary>
            /// LogState turned Off
            /// </summary>
            Off,

            /// <summary>
            /// LogState turned On
            /// </summary>
            On
        }

        /// <summary>
        /// Enumeration for Log / Event state
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for LogMaskSettingsBase")]
        public enum EventState
        {
            /// <summary>
            /// EventState turned Off
            /// </summary>
            Off,

            /// <summary>
            /// EventState turned On
            /// </summary>
            On
        }

        /// <summary>
        /// Enumeration for Setting"s state
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for LogMaskSettingsBase")]
        public enum SettingsState
        {
            /// <summary>
            /// SettingsState with no change
            /// </summary>
            [LocalizedDescription("SettingsStateNoChange", typeof(Resources))]
            NoChange = 0,

            /// <summary>
            /// SettingsState toggles all to On
            /// </summary>
            [LocalizedDescription("SettingsStateAllOn", typeof(Resources))]
            AllOn = 1,

            /// <summary>
            /// SettingsState toggles all logs and events Off
            /// </summary>
            [LocalizedDescription("SettingsStateAllOff", typeof(Resources))]
            AllOff
        }

        /// <summary>
        /// Gets or sets the state of all the logs and events.
        /// set's the state of all the logs and events.
        /// </summary>
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringAdvancedCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("ToggleAllLogsAndEventsName", typeof(Properties.Resources))]
        [LocalizedDescription("ToggleAllLogsAndEventsDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public SettingsState ToggleAllLogsAndEvents
        {
            get
            {
                return SettingsState.NoChange;
            }

            set
            {
                if (value == SettingsState.AllOff || value == SettingsState.AllOn)
                {
                    var enumerator = this.Properties.GetEnumerator();
                    if (enumerator != null)
                    {
                        while (enumerator.MoveNext())
                        {
                            var settingProperty = enumerator.Current as SettingsProperty;
                            if (settingProperty == null)
                            {
                                continue;
                            }

                            var attributesCollection = settingProperty.Attributes.GetEnumerator();
                            while (attributesCollection.MoveNext())
                            {
                                var pair = (System.Collections.DictionaryEntry)attributesCollection.Current;
                                var browsableAttribute = pair.Value as BrowsableAttribute;
                                if (browsableAttribute == null)
                                {
                                    continue;
                                }

                                if (browsableAttribute.Browsable)
                                {
                                    if (settingProperty.PropertyType == typeof(LogState))
                                    {
                                        this[settingProperty.Name] = value == SettingsState.AllOn ? LogState.On : LogState.Off;
                                    }
                                    else if (settingProperty.PropertyType == typeof(EventState))
                                    {
                                        this[settingProperty.Name] = value == SettingsState.AllOn ? EventState.On : EventState.Off;
                                    }
                                    else if (typeof(LogMaskSettingsBase).IsAssignableFrom(settingProperty.PropertyType))
                                    {
                                        LogMaskSettingsBase setting = this.GetNestedChildSetting(settingProperty.Name);
                                        setting.ToggleAllLogsAndEvents = value;
                                    }
                                }

                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets logmask
        /// </summary>
        [Browsable(false)]
        public Core.Data LogMask
        {
            get
            {
                var logMask = new Core.Data(0, this.LogMaskLength);
                this.GetLogMask(this, ref logMask);

                var command = new Core.Data();
                command.AddData(this.LogMaskCommand);
                command.AddData(logMask);
                return command;
            }
        }

        /// <summary>
        /// Gets empty logmask
        /// </summary>
        [Browsable(false)]
        public Core.Data EmptyLogMask
        {
            get
            {
                Core.Data command = new Core.Data(this.LogMaskCommand);
                command.AddData(new Core.Data(0, this.LogMaskLength));
                return command;
            }
        }

        /// <summary>
        /// Query log code enabled or disabled in the logmask
        /// </summary>
        /// <param name="opCode">
        ///  log code enabled or disabled in log mask
        /// </param>
        /// <returns>
        /// log enabled or disabled in logmask
        /// </returns>
        [Browsable(false)]
        public bool IsLogcodeEnabledInLogmask(ushort opCode)
        {
            byte mask;
            int index = GetOptionIndex(opCode, out mask) + logmaskHeaderLength;
            if (index < this.LogMask.Capacity)
            {
                return (this.LogMask[index] & mask) != 0;
            }

            return false;
        }

        /// <summary>
        /// Gets Nested Child Setting based on propertyName
        /// </summary>
        /// <param name="propertyName">
        /// PropertyName
        /// </param>
        /// <returns>
        /// LogMaskSettingsBase
        /// </returns>
        internal virtual LogMaskSettingsBase GetNestedChildSetting(string propertyName)
        {
            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsBase"/> class.
        /// </summary>
        protected LogMaskSettingsBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsBase"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        protected LogMaskSettingsBase(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsBase"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected LogMaskSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Sets the security configuration for the object.
        /// </summary>
        /// <param name="info">The object's info.</param>
        /// <param name="context">The object's context.</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Gets length of the logmask
        /// </summary>
        protected virtual int LogMaskLength
        {
            get
            {
                return LogMaskConfigurationRepository.Instance.GetLogMaskLength(GetType());
            }
        }

        /// <summary>
        /// Gets initial command for logmask command 
        /// </summary>
        protected virtual Core.Data LogMaskCommand
        {
            get
            {
                return LogMaskConfigurationRepository.Instance.GetLogMaskCommand(GetType());
            }
        }

        /// <summary>
        /// Sets state of the logmask
        /// </summary>
        /// <param name="data">
        /// The data to store logmask on
        /// </param>
        /// <param name="logState">
        /// The state of ON / OFF
        /// </param>
        /// <param name="opCode">
        /// Logmask opcode
        /// </param>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:DisposeObjectsBeforeLosingScope",
            MessageId = "NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory,NORRIRA.Core.Trace.TraceEventType,System.String,System.Object[])",
            Justification = "Gets disposed by Trace.Tracer.")]
        private static void SetLog(ref Core.Data data, LogState logState, ushort opCode)
        {
            byte mask;
            int index = GetOptionIndex(opCode, out mask);

            if (index >= data.Capacity)
            {
                Core.Trace.Tracer.Write(
                    Core.Trace.TraceCategory.Debug,
                    Core.Trace.TraceEventType.Error, 
                    opCode.ToString("X", CultureInfo.InvariantCulture).ToUpper(CultureInfo.InvariantCulture));
                return;
            }

            if (logState == LogState.On)
            {
                data[index] |= mask;
            }
            else
            {
                data[index] &= (byte)~mask;
            }
        }

        /// <summary>
        /// Gets option Index based on opCode and logmask
        /// </summary>
        /// <param name="opCode">
        /// in parameter to get option index
        /// </param>
        /// <param name="mask">
        /// out parameter for the mask value
        /// </param>
        /// <returns>
        /// OptionIndex value
        /// </returns>
        private static int GetOptionIndex(ushort opCode, out byte mask)
        {
            opCode &= 0x0FFF;
            mask = (byte)(1 << (opCode % 8));
            return opCode / 8;
        }

        /// <summary>
        /// Gets logmask based on LogMaskSettingsBase property and Nested Child property
        /// </summary>
        /// <param name="setting">
        /// LogMaskSettingsBase Property 
        /// </param>
        /// <param name="logMask">
        /// Logmask data
        /// </param>
        private void GetLogMask(LogMaskSettingsBase setting, ref Core.Data logMask)
        {
            if (setting != null)
            {
                var enumerator = setting.Properties.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var settingsProperty = enumerator.Current as SettingsProperty;
                    if (settingsProperty == null)
                    {
                        continue;
                    }

                    if (settingsProperty.PropertyType == typeof(LogState))
                    {
                        SetLog(
                            ref logMask,
                            (LogState)setting[settingsProperty.Name],
                            LogDictionary.Instance.LogCode(settingsProperty.Name));
                    }
                    else if (typeof(LogMaskSettingsBase).IsAssignableFrom(settingsProperty.PropertyType))
                    {
                        LogMaskSettingsBase nestedChildSetting = this.GetNestedChildSetting(settingsProperty.Name);
                        this.GetLogMask(nestedChildSetting, ref logMask);
                    }
                }
            }
        }
    }
}
