namespace NORRIRA.Equipment.Pelrebex.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Core;

    internal class StartLogging : IMessage
    {
        private Data m_request;
        
        /// <summary>
        /// Will construct a Start Logging message to begin logging at a baudrate of 3000000.
        /// </summary>
        /// <param name="options">Options to be set in the start logging message.</param>
        internal StartLogging(LoggingOption options)
            : this(3000000, options)
        {
        }

        private static readonly Dictionary<LoggingOption, string> m_optionAbbreviations = new Dictionary<LoggingOption, string>()
        {
            { LoggingOption.Apoxi, "APOXI" },
            { LoggingOption.Printf, "PRINT" },
            { LoggingOption.Debug, "DEBUG" },
            { LoggingOption.Stack, "STACK" },
            { LoggingOption.Bluetooth, "BT" },
            { LoggingOption.Gate, "GATE" },
            { LoggingOption.Llt, "LLT" },
            { LoggingOption.LwIp, "LWIP" },
            { LoggingOption.Aeneas, "AENEAS" },
        };

        /// <summary>
        /// Will construct a Start Logging message to be sent to the device.
        /// </summary>
        /// <param name="baudrate">Select the baudrate which to send logs to the device.</param>
        /// <param name="options">Options to be set in the start logging message.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "External Evangelism feels this isn't necessary.")]
        internal StartLogging(int baudrate, LoggingOption options)
        {
            this.m_request = StartLogging.BuildRequest(baudrate, options);
        }

        #region Public Properties

        public Data Request
        {
            get { return this.m_request; }
        }

        public Data Response
        {
            get { return null; }
        }

        #endregion

        //This function forms a string of the start logging message that will be sent to the device. 
        private static Data BuildRequest(int baudrate, LoggingOption options)
        {
            string request = string.Empty;

            if (options == LoggingOption.None)
            {
                request = string.Format(CultureInfo.InvariantCulture, "AT@LOGM={0}\r\n", baudrate.ToString());
            }
            else
            {
                StringBuilder requestBuilder = new StringBuilder();
                requestBuilder.Append(string.Format(CultureInfo.InvariantCulture, "AT@LOGM={0}, ", baudrate.ToString()));

                requestBuilder.Append(StartLogging.FormatOptions(options));

                requestBuilder.Append("\r\n");

                request = requestBuilder.ToString();
            }

            return new Data(Encoding.ASCII.GetBytes(request));
        }

        /// <summary>
        /// Formats chipset debug options.
        /// </summary>
        /// <param name="options">Options to be formated.</param>
        /// <returns>String of formatted chipset debug options.</returns>
        private static string FormatOptions(LoggingOption options)
        {
            StringBuilder optionsBuilder = new StringBuilder();
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Apoxi));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Stack));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Debug));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Printf));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Bluetooth));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Llt));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.LwIp));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Gate));
            optionsBuilder.Append(",");
            optionsBuilder.Append(StartLogging.FormatOption(options, LoggingOption.Aeneas));
            optionsBuilder.Append("");

            return optionsBuilder.ToString();
        }

        /// <summary>
        /// Formats option argument for start logging message.
        /// </summary>
        /// <param name="options">Options which need to be formated.</param>
        /// <param name="current">Current supported option which is going to use.</param>
        /// <returns>String in valid format of start logging message argument.</returns>
        private static string FormatOption(LoggingOption options, LoggingOption current)
        {
            string optionName = string.Empty;
            string formattedOptionName = string.Empty;
            if (!StartLogging.m_optionAbbreviations.TryGetValue(current, out optionName))
            {
                return formattedOptionName;
            }

            formattedOptionName = string.Format(
                CultureInfo.InvariantCulture,
                "{0}={1}",
                optionName,
                (options & current) > 0 ? "TRUE" : "FALSE");

            return formattedOptionName;
        }
    }
}
